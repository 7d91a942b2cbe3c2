/*
 * Two plain carriers: one holds a client version and optional account id, the other a URL, a
 * service bus string and an enabled-by-default flag.
 */
using System;

namespace Logbooks.ShipToShore.Common;

public class WhiteLabelConnectionInfoRequest
{
    public string ClientVersion { get; set; }
    public Guid? AccountId { get; set; }
}

public class WhiteLabelConnectionInfo
{
    public string ShipToShoreUrl { get; set; }
    
    public string ShipToShoreServiceBus { get; set; }
    
    public bool EnabledByDefault { get; set; }
}
