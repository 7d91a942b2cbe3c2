/*
 * Token reply whose TokenType is a public field preset to "Bearer".
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiAppRegistrationTokenResponse
{
	public string TokenType = "Bearer";
	public DateTimeOffset TokenExpiry { get; set; }
	public string Token { get; set; }
}
