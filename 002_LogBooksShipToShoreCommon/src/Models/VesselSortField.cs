/*
 * Fields a vessel list can be sorted by.
 */
namespace Logbooks.ShipToShore.Common.Models;

public enum VesselSortField
{
    VesselName,
    ImoNumber,
    CompanyName
}
