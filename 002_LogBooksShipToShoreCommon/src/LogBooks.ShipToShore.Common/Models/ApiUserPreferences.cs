/*
 * Preferences listing logbook types to hide from display, empty by default.
 */
using LogBooks.Core;

namespace Logbooks.ShipToShore.Common.Models;

public class ApiUserPreferences
{
    public List<LogbookType> HiddenLogbookTypesForDisplay { get; set; } = new();
}
