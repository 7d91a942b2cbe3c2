/*
 * Company exposed as a multi-select item, using its Guid string as the id.
 */
namespace Logbooks.ShipToShore.Common.Models;

public class ApiCompany : IMultiSelectItem
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string GetId() => Id.ToString();
    /// <summary>
    /// Gives "Name (Id)".
    /// </summary>
    public string GetDescription() => $"{Name} ({Id})";
}
