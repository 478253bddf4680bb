using System.Xml.Serialization;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Free-form address with a country code and name.
    /// </summary>
    public class InfAdress
    {
        /// <summary>
        /// Код страны в соответствии Общероссийский классификатором стран мир
        /// </summary>        
        public string CountryCode { get; set; }
        
        /// <summary>
        /// Наименование страны
        /// </summary>        
        public string CountryName { get; set; }
                        
        /// <summary>
        /// Текст адреса в произвольной форме
        /// </summary>        
        public string Address { get; set; }        
    }
}
