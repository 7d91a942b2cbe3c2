namespace LogBooks.ShipToShore.Common
{
    /// <summary>
    /// Provides constants for Logbooks-specific claim types used in authentication, application programming interface (API)
    /// area resolution, and token management.
    /// </summary>
    /// <remarks>Use these constants to reference standard claim types within the Logbooks security context
    /// when constructing, reading, or validating claims. These values ensure consistency across services and components
    /// that interact with Logbooks authentication and authorization infrastructure. The constants are suitable for use
    /// in claims-based authentication scenarios, such as reading claims from a ClaimsPrincipal or generating tokens that
    /// include user or account information relevant to Logbooks.</remarks>
    public static class LogbooksClaimTypes
    {
        /// <summary>
        /// Each value is the literal claim type string written into claims and read back from them.
        /// Issuer and reader must use the same spelling, so changing a value stops matching claims
        /// that carry the old one.
        /// </summary>
        public static string UserType = "UserType";
        public static string ApiArea = "ApiArea";
        public static string AccountId = "AccountId";
        public static string TokenType = "TokenType";
    }
}
