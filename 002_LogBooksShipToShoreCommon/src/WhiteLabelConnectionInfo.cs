using System;

namespace Logbooks.ShipToShore.Common;

public class WhiteLabelConnectionInfoRequest
{
    public string ClientVersion { get; set; }
    public Guid? AccountId { get; set; }
}
