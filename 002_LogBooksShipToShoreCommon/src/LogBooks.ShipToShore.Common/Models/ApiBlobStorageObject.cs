/*
 * Identifies a stored file by its id, owning account id and file name.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiBlobStorageObject
{
	public Guid Id { get; set; }
	public Guid AccountId { get; set; }
	public string FileName { get; set; }
}
