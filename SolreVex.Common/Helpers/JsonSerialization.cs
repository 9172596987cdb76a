#region using

using SolreVex.Common.Libs;

#endregion

namespace SolreVex.Common.Helpers
{
    /// <summary>
    /// Класс для сериализации и десериализации объектов в json
    /// </summary>
    public class JsonSerialization
    {
        /// <summary>
        /// Serializes object to json
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Json</returns>
        public static string Serialize(object obj)
        {
            // The output format is whatever JSON.ToJSON produces; this wrapper adds no settings of
            // its own.
            return JSON.ToJSON(obj);
        }
    }
}
