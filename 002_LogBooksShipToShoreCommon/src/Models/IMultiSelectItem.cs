/*
 * Contract for selectable items: a string id and a display description.
 */
namespace Logbooks.ShipToShore.Common.Models;

public interface IMultiSelectItem
{
    string GetId();
    string GetDescription();
}
