/*
 * Holds the INN, KPP, EDI code and optional id for a correlated-list lookup, and can be unpacked
 * into four variables.
 */
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [Guid("3DACEF90-9BB2-40CF-B7F1-4D225595EF27")]
    [ComVisible(true)]
    public class CorrelatedListByParamRequest
    {
        public string Inn { get; set; }
        public string Kpp { get; set; }
        public string EdiCode { get; set; }
        public long? Id { get; set; }

        /// <summary>
        /// Lets callers write var (inn, kpp, ediCode, id) = request; the values come out in this
        /// parameter order.
        /// </summary>
        public void Deconstruct(out string inn, out string kpp, out string ediCode, out long? id)
        {
            inn = Inn;
            kpp = Kpp;
            ediCode = EdiCode;
            id = Id;
        }
    }
}
