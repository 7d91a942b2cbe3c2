/*
 * Login result carrying a token, a success flag, an optional reason code and free-text reason.
 */
using System.Text.Json.Serialization;

namespace Logbooks.ShipToShore.Common.Models;

public class ApiLoginResponse
{
	public string Token { get; set; }
	public bool Success { get; set; }
	
	/// <summary>
	/// Code is written and read as the enum member name, not its number.
	/// </summary>
	[JsonConverter(typeof(JsonStringEnumConverter))]
	public ReasonCode? Code { get; set; }
	public string Reason { get; set; }

	public enum ReasonCode
	{
		InvalidCredentials,
		TokenRequired,
		/// <summary>
		/// Other is pinned to 99; the first two members take 0 and 1.
		/// </summary>
		Other = 99
	}
}
