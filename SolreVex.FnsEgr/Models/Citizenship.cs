using System;

namespace SolreVex.FnsEgr.Models
{
    public class Citizenship
    {
        /// <summary>
        /// x.x.4.11	 
        /// 1	RUS	РФ
        /// 2	FRN	Иностранный гражданин
        /// 3	WOT	Без гражданства
        /// 9999	OTHER	Иное
        /// </summary>
        public CitizenshipType Type { get; set; }
        /// <summary>
        /// Country fields are plain strings and the type does not check them against Type.
        /// </summary>
        public String Country { get; set; }
        public String CountryCode { get; set; }
    }
}
