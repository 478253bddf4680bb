/*
 * Identifies a participant either as an organization (СвЮЛ) or an individual (СвФЛ) and builds
 * display names from whichever is present. Both formatters check Organization first, so the
 * organization name wins when both are set. Both return null when neither is set.
 */
using System;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    /// <summary>
    /// Сведения об идентификации
    /// </summary>
    public class BuyerSellerIdentification
    {
        [XmlElement(ElementName = "СвЮЛ")]
        public OrganizationInfo Organization { get; set; }

        [XmlElement(ElementName = "СвФЛ")]
        public IndividualInfo Individual { get; set; }

        public string FormatName()
        {
            if (Organization != null)
            {
                return Organization.Name;
            } 
            
            if (Individual != null)
            {
                // Null name parts concatenate as empty strings, and TrimEnd removes the space left
                // by a missing middle name; e.g. Ivanov, Petr, null gives "ИП Ivanov Petr".
                return ("ИП " + Individual.Name.LastName + " " + Individual.Name.FirstName + " " + Individual.Name.MiddleName).TrimEnd();
            }

            return null;
        }

        public string FormatShortName()
        {
            if (Organization != null)
            {
                return Organization.Name;
            }

            if (Individual != null)
            {
                var initials = string.Empty;
                // The middle initial is added only when a middle name exists; e.g. Ivanov, Petr,
                // Sergeevich gives "ИП Ivanov P.S.", and without a middle name the result is "ИП
                // Ivanov P.".
                if (!string.IsNullOrEmpty(Individual.Name.MiddleName))
                {
                    initials = Individual.Name.MiddleName[0] + ".";
                }
                return string.Format("ИП {0} {1}.{2}", Individual.Name.LastName, Individual.Name.FirstName[0], initials);
            }

            return null;
        }
    }
}
