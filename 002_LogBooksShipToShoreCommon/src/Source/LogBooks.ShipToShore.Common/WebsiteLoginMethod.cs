/*
 * Three login method options; Internal is zero and therefore the default.
 */
namespace LogBooks.ShipToShore.Common;

public enum WebsiteLoginMethod
{
    Internal,
    Hybrid,
    External
}
