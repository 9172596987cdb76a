// STAND-IN: fills the blocks that every registry answer schema of the stand-in repeats in its own types.
using System;
using System.Xml.Linq;

namespace SmevStub
{
    public static class RecordBlocks
    {
        public static T Names<T>(XElement person) where T : new()
        {
            return Fill(new T(), "Фамилия", (string)person.Attribute("lastName"), "Имя", (string)person.Attribute("firstName"), "Отчество", (string)person.Attribute("middleName"));
        }

        public static T TaxOffice<T>(XElement record) where T : new()
        {
            return Fill(new T(), "КодНО", (string)record.Attribute("taxOfficeCode"), "НаимНО", (string)record.Attribute("taxOfficeName"));
        }

        public static T Address<T>(XElement record) where T : new()
        {
            var a = record.Element("address");
            return Fill(new T(), "Индекс", (string)a.Attribute("index"), "КодРегион", (string)a.Attribute("regionCode"), "Дом", (string)a.Attribute("house"),
                "Кварт", string.IsNullOrEmpty((string)a.Attribute("flat")) ? null : (string)a.Attribute("flat"),
                "Регион", Part<T>("Регион", (string)a.Attribute("regionType"), (string)a.Attribute("regionName")),
                "Город", Part<T>("Город", (string)a.Attribute("cityType"), (string)a.Attribute("city")),
                "Улица", Part<T>("Улица", (string)a.Attribute("streetType"), (string)a.Attribute("street")));
        }

        /// <summary>
        /// An address part (Регион, Город, Улица) of the address type T: its own generated type with Тип… and Наим….
        /// </summary>
        public static object Part<T>(string name, string type, string value)
        {
            return Fill(Activator.CreateInstance(typeof(T).GetProperty(name).PropertyType), "Тип" + name, type, "Наим" + name, value);
        }

        /// <summary>
        /// Each response schema has its own copy of the same blocks (address, names, tax office): fill any copy by member names.
        /// </summary>
        public static T Fill<T>(T target, params object[] namesAndValues)
        {
            for (var i = 0; i < namesAndValues.Length; i += 2)
            {
                target.GetType().GetProperty((string)namesAndValues[i]).SetValue(target, namesAndValues[i + 1]);
            }
            return target;
        }
    }
}
