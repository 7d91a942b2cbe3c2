/*
 * Vessel summary combining identity, company name, IMO number, status flags and a nested log
 * statistics object.
 */
using LogBooks.Core;

namespace Logbooks.ShipToShore.Common.Models;

public class ApiVesselAccount
{
    public Guid VesselId { get; set; }
    public string VesselName { get; set; }
    public string CompanyName { get; set; }
    public string IMONumber { get; set; }
    public ApiVesselLogInfo VesselLogInfo { get; set; }
    public bool HasLogs { get; set; }
    public bool Suspended { get; set; }
    public bool IsDemo { get; set; }

	public class ApiVesselLogInfo
	{
        /// <summary>
        /// Maps each logbook type to a count; it starts empty, so a type with no key simply has no
        /// count supplied.
        /// </summary>
        public Dictionary<LogbookType, int> LogbookCounts { get; set; } = new Dictionary<LogbookType, int>();
        /// <summary>
        /// Nullable, so it can be left empty when no latest entry date is set.
        /// </summary>
        public DateTimeOffset? LatestEntryDate { get; set; }
        public string LatestEntryVersion { get; set; }
        public int Last24HoursCount { get; set; }
	}
}
