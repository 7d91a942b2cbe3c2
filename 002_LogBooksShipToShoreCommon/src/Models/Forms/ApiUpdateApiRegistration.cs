/*
 * Update form extending the create form with the target registration id and optional token expiry
 * days.
 */
using System.ComponentModel.DataAnnotations;

namespace Logbooks.ShipToShore.Common.Models.Forms;

public class ApiUpdateApiRegistration : ApiCreateApiRegistration
{
	public Guid AppRegistrationId { get; set; }

	public int? TokenExpiryDays { get; set; }
}
