/*
 * Plain data holders for extra information attached to a document: a dated acceptance text with an
 * info-field block of Id/Value pairs, and a list of signers. Each signer can carry
 * physical-person, individual or organization details, each with an INN, other info and an
 * Api.Person, next to a role, a status and powers-basis strings. There is no logic here, and the
 * lists start out null.
 */
using System;
using System.Collections.Generic;

namespace Syletro.Pellelix.Core.PriRasxAdditionalInfo
{
    public class AcceptanceValuesInformation
    {
        public DateTime Date { get; set; }

        public string AcceptanceValuesInformationContent { get; set; }

        public InfoField Info { get; set; }
    }
    public class IndividualSignerInfo
    {
        public string Inn { get; set; }
        public string RegistrationRequisites { get; set; }
        public string OtherInfo { get; set; }

        public Api.Person Person { get; set; }
    }
    public class Info
    {
        public string Id { get; set; }
        public string Value { get; set; }
    }
    public class InfoField
    {
        public string Id { get; set; }
        public List<Info> TextInfo { get; set; }
    }
    public class OrganizationSignerInfo
    {
        public string Inn { get; set; }
        public string OrganizationName { get; set; }
        public string Title { get; set; }
        public Api.Person Person { get; set; }
        public string OtherInfo { get; set; }
    }
    public class PhysicalSignerInfo
    {
        public string Inn { get; set; }
        public string OtherInfo { get; set; }

        public Api.Person Person { get; set; }
    }
    public class PriRasxAdditionalInfo
    {
        public AcceptanceValuesInformation AcceptanceValuesInformation { get; set; }

        public List<SignerInfo> Signers { get; set; }
    }
    /// <summary>
    /// Three signer-kind slots sit side by side, and nothing here makes sure only one is filled, so
    /// readers must null-check each of them.
    /// </summary>
    public class SignerInfo
    {
        public PhysicalSignerInfo Physical { get; set; }
        public IndividualSignerInfo Individual { get; set; }
        public OrganizationSignerInfo OrganizationSignerInfo { get; set; }
        public Core.SignerRole PowersArea { get; set; }
        public Core.SignerStatus SignerStatus { get; set; }
        public string PowersBase { get; set; }
        public string OrganizationPowersBasement { get; set; }

    }
}
