/*
 * Plain data carrier pairing a version string with three integer counts and a last-seen timestamp.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class AggregatedApplicationInfo
{
    public string Version { get; set; }
    public int StandaloneCount { get; set; }
    public int ServerCount { get; set; }
    public int TotalCount { get; set; }
    public DateTimeOffset LastSeen { get; set; }
}
