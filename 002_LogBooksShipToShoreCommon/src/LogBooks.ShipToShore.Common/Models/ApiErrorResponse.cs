/*
 * Two-string error payload pairing a title with a reason text.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiErrorResponse
{
	public string Title { get; set; }
	public string Reason { get; set; }
}
