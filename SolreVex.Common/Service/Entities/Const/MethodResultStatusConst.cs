namespace SolreVex.Common.Service.Entities.Const
{
    /// <summary>
    /// Константы текста статуса результата выполнения.
    /// </summary>
    public static class MethodResultStatusConst
    {
        /// <summary>
        /// Черновик.
        /// </summary>
        public static string Created = "Черновик";

        /// <summary>
        /// Завершен успешно.
        /// </summary>
        public static string CompletedPositive = "Завершен успешно";

        /// <summary>
        /// Завершен не успешно.
        /// </summary>
        public static string CompletedNegative = "Завершен не успешно";

        /// <summary>
        /// Принять в обработку.
        /// </summary>
        public static string Accepted = "Принят в обработку";

        /// <summary>
        /// Ответ еще не готов.
        /// </summary>
        public static string NotReady = "Ответ еще не готов";

        /// <summary>
        /// Ошибка.
        /// </summary>
        public static string Error = "Ошибка";
    }
}
