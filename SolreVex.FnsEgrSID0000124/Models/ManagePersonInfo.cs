using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    /// <summary>
    /// Сведения о лицах, имеющих право действовать без доверенности
    /// </summary>
    [ComVisible(true)]
    public class ManagePersonInfo
    {
        /// <summary>
        /// Должностные лица
        /// </summary>
        public List<PostIndividualPerson> PostIndividualPersons { get; set; }
        /// <summary>
        /// Управляющая организация (российское юридическое лицо)
        /// </summary>
        public ShortLegalPerson RussianManageLegalPerson { get; set; }
        /// <summary>
        /// Управляющая организация (иностранное юридическое лицо)
        /// </summary>
        public ForeignLegalPerson ForeignManageLegalPerson { get; set; }
    }
}
