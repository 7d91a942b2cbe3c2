/*
 * Request for a two-factor key; its one Password property is required.
 */
using System.ComponentModel.DataAnnotations;

namespace Logbooks.ShipToShore.Common.Models.Forms;

public class ApiGetTwoFactorAuthenticationKeyRequest
{
    [Required]
    public string Password { get; set; }
}
