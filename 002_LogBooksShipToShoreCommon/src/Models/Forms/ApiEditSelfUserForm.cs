/*
 * Self-edit form where only the current password is required.
 */
using System.ComponentModel.DataAnnotations;

namespace Logbooks.ShipToShore.Common.Models.Forms;

public class ApiEditSelfUserForm
{
	public string FirstName { get; set; }
	public string Surname { get; set; }

	[Required]
	public string CurrentPassword { get; set; }

	public string TfaToken { get; set; }

	/// <summary>
	/// Checked by the Password attribute but carries no Required.
	/// </summary>
	[Password]
	public string Password { get; set; }
}
