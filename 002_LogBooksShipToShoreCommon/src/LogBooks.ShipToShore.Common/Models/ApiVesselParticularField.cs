/*
 * Named field whose Value is an untyped object, so readers must cast or inspect it.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiVesselParticularField
{
    public string Name { get; set; }
	public object Value { get; set; }
}
