/*
 * Three sort keys; VesselName is zero, so it is the default.
 */
namespace LogBooks.ShipToShore.Common.Models;

public enum VesselSortField
{
    VesselName,
    ImoNumber,
    CompanyName
}
