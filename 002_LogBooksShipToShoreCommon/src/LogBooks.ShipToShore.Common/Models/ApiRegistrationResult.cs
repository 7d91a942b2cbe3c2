/*
 * Pairs an id with a secret, both held as plain strings.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiRegistrationResult
{
	public string Id { get; set; }
	public string Secret { get; set; }
}
