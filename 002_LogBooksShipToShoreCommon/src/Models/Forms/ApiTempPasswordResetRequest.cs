/*
 * Form replacing a temporary password, requiring the temporary password, a new password and a
 * matching confirmation.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Logbooks.ShipToShore.Common.Models.Forms;

public class ApiTempPasswordResetRequest
{
    [Required]
    [DisplayName("Temporary Password")]
    [Display(Name = "Temporary Password")]
    public string TempPassword { get; set; }

    [Required]
    [Password]
    [MustNotMatch(nameof(TempPassword))]
    [DisplayName("New Password")]
    [Display(Name = "New Password")]
    public string NewPassword { get; set; }

    [Required]
    [Password]
    [Compare(nameof(NewPassword))]
    [MustNotMatch(nameof(TempPassword))]
    [DisplayName("Confirm Password")]
    [Display(Name = "Confirm Password")]
    public string ConfirmPassword { get; set; }
}
