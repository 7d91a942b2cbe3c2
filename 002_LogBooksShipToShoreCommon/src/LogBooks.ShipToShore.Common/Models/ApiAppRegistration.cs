/*
 * Data carrier for an app registration with an id, description, optional distributor, revoked flag
 * and optional expiry days.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiAppRegistration
{
	public Guid Id { get; set; }
	public string Description { get; set; }
	public Guid? DistributorId { get; set; }
	public bool Revoked { get; set; }
	public int? BearerTokenExpiryDays { get; set; }
	/// <summary>
	/// Starts empty rather than null.
	/// </summary>
	public List<Guid> Companies { get; set; } = new List<Guid>();
}
