namespace SolreVex.Common.Service.Entities
{
    /// <summary>
    /// Базовый класс, содержащий элементы уникальной идентификации объекта в рамках СМЭВ.
    /// </summary>
    public abstract class IdentificationBase
    {
        /// <summary>
        /// Уникальный код участника взаимодествия в СМЭВ, сформированный по правилам
        ///     СМЭВ, адрес сервиса для СМЭВ-сервисов, uri НСИ для справочников, ОИВ для ФОИВ или код ИС.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Пользовательское имя.
        /// </summary>
        public string Name { get; set; }
    }
}
