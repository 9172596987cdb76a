using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Branch or representative office. Address and ForeignAddress cover the domestic and foreign
    /// cases.
    /// </summary>
    [ComVisible(true)]
    public class Department
    {
        /// <summary>
        /// Тип подразделения
        /// </summary>
        public DepartmentType Type { get; set; }
        /// <summary>
        /// Полное наименование подразделения
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Адрес подразделения
        /// </summary>
        public Address Address { get; set; }
        /// <summary>
        /// Адрес подразделения за пределом РФ
        /// </summary>
        public ForeignAddress ForeignAddress { get; set; }
    }
}
