/*
 * Vessel list query options covering paging, text filters, sort field and direction, and log and
 * suspension filters.
 */
using System.ComponentModel;

namespace Logbooks.ShipToShore.Common.Models;

public class LogbookAccountFilterOptions
{
    public int? Page { get; set; }
    /// <summary>
    /// Defaults to 25 items per page.
    /// </summary>
    public int PageSize { get; set; } = 25;
    public string VesselName { get; set; }
    public string ImoNumber { get; set; }
    public string Company { get; set; }
    public VesselSortField? SortField { get; set; }
    public ListSortDirection SortDirection { get; set; }
    /// <summary>
    /// Defaults to Yes for logs and No for suspended, though the suspended option is nullable and
    /// may be cleared.
    /// </summary>
    public HasLogsFilter HasLogsFilter { get; set; } = HasLogsFilter.Yes;
    public IncludeSuspended? IncludeSuspended { get; set; } = Models.IncludeSuspended.No;
}
