/*
 * Carries a client id, tenant id and login method, all as plain strings.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiLoginInfo
{
    public string ClientId { get; set; }
    public string TenantId { get; set; }
    public string LoginMethod { get; set; }
}
