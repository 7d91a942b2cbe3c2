/*
 * Shared message constants for suspended and demo vessels; const values are copied into callers at
 * compile time.
 */
namespace Logbooks.ShipToShore.Common;

public static class SharedMessageText
{
    public const string SuspendedVesselMessage = 
        "This vessel's Logbooks product status is marked as suspended";
    
    public const string DemoVesselMessage = 
        "This vessel's Logbooks product status is marked for demo use only";

}
