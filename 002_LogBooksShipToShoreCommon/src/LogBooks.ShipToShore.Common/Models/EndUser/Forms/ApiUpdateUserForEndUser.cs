/*
 * Fields for updating a user in the end-user area; CompanyIds starts as an empty list.
 */
namespace Logbooks.ShipToShore.Common.Models.EndUser.Forms;

public class ApiUpdateUserForEndUser
{
	public string FirstName { get; set; }
	public string Surname { get; set; }
	public bool IsDisabled { get; set; }
	public List<Guid> CompanyIds { get; set; } = new();
}
