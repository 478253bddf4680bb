/*
 * Holds a buyer's or seller's requisites as one of four party kinds, and turns whichever is set
 * into text.
 */
using System;
namespace Syletro.Pellelix.Api.Forms;

[Serializable]
public class BuyerSellerRequisites
{
    public Organization Organization { get; set; }

    public Individual Individual { get; set; }

    public ForeignOrganization ForeignOrganization { get; set; }

    public PrivateIndividual PrivateIndividual { get; set; }

    public override string ToString()
    {
        // The first non-null party wins, in declaration order, so an organization outranks the
        // others; with all four null, the result is an empty string.
        return Organization?.ToString() ?? Individual?.ToString() ?? ForeignOrganization?.ToString() ?? PrivateIndividual?.ToString() ?? string.Empty;
    }
}
