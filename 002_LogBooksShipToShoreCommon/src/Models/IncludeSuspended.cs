/*
 * Three-state filter on suspended status; here Yes is zero, unlike HasLogsFilter.
 */
namespace Logbooks.ShipToShore.Common.Models;

public enum IncludeSuspended
{
    Yes,
    No,
    All
}
