/*
 * Request body carrying a single request token string.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ClientTokenRequest
{
	public string RequestToken { get; set; }
}
