/*
 * Minimal distributor record holding only an id and a name.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiDistributor
{
	public Guid Id { get; set; }
	public string Name { get; set; }
}
