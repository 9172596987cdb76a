using Newtonsoft.Json;

namespace SolreVex.Common.Libs
{
    /// <summary>
    /// Сериализация объектов в json; работу выполняет Newtonsoft.Json.
    /// </summary>
    internal static class JSON
    {
        public static string ToJSON(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
