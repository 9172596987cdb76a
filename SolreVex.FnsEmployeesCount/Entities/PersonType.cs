namespace SolreVex.FnsEmployeesCount.Entities {
    /// <summary>
    /// Типы налогоплательщика
    /// </summary>
    public enum PersonType {
        /// <summary>
        /// Физическое лицо
        /// </summary>
        Individual,
        /// <summary>
        /// Юридическое лицо
        /// </summary>
        Legal
    }
}
