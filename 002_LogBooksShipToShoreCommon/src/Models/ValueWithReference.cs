/*
 * Untyped value paired with an optional reference Guid.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ValueWithReference
{
	public object Value { get; set; }
	public Guid? ReferenceId { get; set; }
}
