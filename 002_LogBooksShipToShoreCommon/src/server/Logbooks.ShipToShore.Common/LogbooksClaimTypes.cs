/*
 * Names the claim types, with each field holding a string equal to its own name.
 */
namespace Logbooks.ShipToShore.Common;

public static class LogbooksClaimTypes
{
    public static string UserType = "UserType";
    public static string ApiArea = "ApiArea";
    public static string AccountId = "AccountId";
    public static string TokenType = "TokenType";
}
