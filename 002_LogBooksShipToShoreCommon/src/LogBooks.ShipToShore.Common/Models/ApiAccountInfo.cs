/*
 * Mutable account record holding identity, names, role and status flags, company ids and optional
 * preferences; all properties are settable and nothing here validates them.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiAccountInfo
{
    public Guid Id { get; set; }
    public string UserName { get; set; }
    public bool UseTempPassword { get; set; }
    public string Email { get; set; }
    public Guid? DistributorId { get; set; }
    public string FirstName { get; set; }
    public string Surname { get; set; }
    /// <summary>
    /// Starts as an empty list, so callers can add ids without a null check unless something
    /// assigns null.
    /// </summary>
    public List<Guid> CompanyIds { get; set; } = new();
    public bool IsAdmin { get; set; }
    public bool IsDisabled { get; set; }
    public bool IsEndUser { get; set; }
    public bool TwoFactorEnabled { get; set; }
    public ApiUserPreferences? Preferences { get; set; }
}
