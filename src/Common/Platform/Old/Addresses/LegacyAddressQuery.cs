/*
 * Carries filter values for a legacy address query, adding owner, country, status, purpose and
 * location criteria to BaseQuery; no logic here uses them.
 */
using System.Collections.Generic;
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Old.Addresses;

public class LegacyAddressQuery : BaseQuery
{
    public bool RequireMatchAllOwners { get; set; }
    public long OwnerAccountId { get; set; }
    public long OwnerContactId { get; set; }
    public long OwnerCustomerId { get; set; }
    public long CountryId { get; set; }
    public EntityStatus? Status { get; set; }
    public bool AccountAddressOnly { get; set; }
    public bool CustomerAddressOnly { get; set; }
    public bool ContactAddressOnly { get; set; }
    /// <summary>
    /// AddressPurposes is required, so an object initializer must supply a list, even an empty one.
    /// </summary>
    public required List<AddressPurpose> AddressPurposes { get; set; }
    public long AddressLocationId { get; set; }
}
