namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Класс, содержащий информацию, которой можно идентифицировать юр. или физ. лицо
    /// </summary>
    public class PersonIdentification
    {
        /// <summary>
        /// Тип идентификации
        /// </summary>
        public IdentifierType Type { get; set; }
        /// <summary>
        /// Значение идентификатора
        /// </summary>
        public string Value { get; set; }
    }
}
