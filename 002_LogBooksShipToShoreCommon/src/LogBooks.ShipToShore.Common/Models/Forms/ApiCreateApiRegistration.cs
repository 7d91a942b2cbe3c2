/*
 * Create form for an app registration; only Description carries Required.
 */
using System.ComponentModel.DataAnnotations;

namespace Logbooks.ShipToShore.Common.Models.Forms;

public class ApiCreateApiRegistration
{
	public Guid? DistributorId { get; set; }

	[Required]
	public string Description { get; set; }

	/// <summary>
	/// Has no initializer, so it stays null unless supplied.
	/// </summary>
	public List<Guid> CompanyIds { get; set; }
}
