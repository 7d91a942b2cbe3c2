/*
 * Record wrapping one token string; record equality compares the Token value.
 */
namespace Logbooks.ShipToShore.Common.Models;

public record ApiActiveDirectoryLogin
{
    public string Token { get; set; }
}
