/*
 * Login method choices with explicit values 0 to 2, fixed even if reordered.
 */
namespace Logbooks.ShipToShore.Common;

public enum WebsiteLoginMethod
{
    Internal = 0,
    Hybrid = 1,
    External = 2
}
