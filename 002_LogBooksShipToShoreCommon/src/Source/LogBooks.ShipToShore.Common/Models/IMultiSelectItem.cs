/*
 * Items expose a string id and description; nullable warnings are disabled here.
 */
#nullable disable

namespace LogBooks.ShipToShore.Common.Models;

public interface IMultiSelectItem
{
    string GetId();
    string GetDescription();
}
