/*
 * Audit record linking a timestamped description to an acting account and a target account.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiAuditEntry
{
	public Guid Id { get; set; }
	public DateTimeOffset TimeStamp { get; set; }
	public ApiAccountInfo User { get; set; }
	public string Description { get; set; }
	public ApiAccountInfo TargetUser { get; set; }
}
