namespace Logbooks.ShipToShore.Common;

public class WhiteLabelConnectionInfo
{
    public string ShipToShoreUrl { get; set; }
    
    public string ShipToShoreServiceBus { get; set; }
    
    public bool EnabledByDefault { get; set; }
}
