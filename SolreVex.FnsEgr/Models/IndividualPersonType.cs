/*
 * Lists the two kinds of sole proprietor that IndividualPerson.Type can hold.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgr.Models
{
    /// <summary>
    /// Вид индивидуального предпринимателя
    /// </summary>
    [ComVisible(true)]
    public enum IndividualPersonType
    {
        /// <summary>
        /// As the zero value, Individual is what an unset Type reads as.
        /// </summary>
        Individual,
        LegalPersonIndividual
    }
}
