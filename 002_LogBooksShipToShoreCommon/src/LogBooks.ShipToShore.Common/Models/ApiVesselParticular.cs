/*
 * Dated vessel particular tied to a vessel account, with a type string, remarks and a list of name
 * and value fields.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiVesselParticular
{
    public Guid Id { get; set; }
    public Guid VesselAccountId { get; set; }
    public string VesselName { get; set; }
    public DateTimeOffset Date { get; set; }
    public string ParticularType { get; set; }
    public string Remarks { get; set; }
    /// <summary>
    /// Starts as an empty list.
    /// </summary>
    public List<ApiVesselParticularField> Fields { get; set; } = new List<ApiVesselParticularField>();
}
