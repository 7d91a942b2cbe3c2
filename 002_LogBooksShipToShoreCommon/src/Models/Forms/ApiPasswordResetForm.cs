/*
 * Password reset form carrying a token plus a new password and its confirmation.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Logbooks.ShipToShore.Common.Models.Forms;

public class ApiPasswordResetForm
{
    /// <summary>
    /// Has no Required attribute.
    /// </summary>
    public string Token { get; set; }

    [Required]
    [Password]
    [DisplayName("New Password")]
    public string Password { get; set; }

    [Required]
    [Password]
    [Compare("Password")]
    [DisplayName("Confirm Password")]
    public string ConfirmPassword { get; set; }
}
