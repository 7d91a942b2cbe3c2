/*
 * Three-way filter value in which All is zero, so it is the default.
 */
namespace LogBooks.ShipToShore.Common.Models;

public enum HasLogsFilter
{
    All,
    Yes,
    No
}
