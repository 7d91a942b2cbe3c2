/*
 * Checks how shared API models move through System.Text.Json. ApiLoginResponse.ReasonCode must be
 * written and read as its name, not its number. ApiCompany, read from JSON, must work as an
 * IMultiSelectItem.
 */
using System.Text.Json;
using Logbooks.ShipToShore.Common.Models;

namespace Backend.Tests.ShipToShoreCommon;

public class ApiModelTests
{
    [Fact]
    public void LoginResponseCodeTravelsAsItsName()
    {
        var json = JsonSerializer.Serialize(new ApiLoginResponse { Success = false, Code = ApiLoginResponse.ReasonCode.TokenRequired });
        Assert.Contains("\"Code\":\"TokenRequired\"", json);

        var response = JsonSerializer.Deserialize<ApiLoginResponse>("{\"Success\":false,\"Code\":\"Other\"}")!;
        Assert.Equal(ApiLoginResponse.ReasonCode.Other, response.Code);
    }

    [Fact]
    public void CompanyIsAMultiSelectItem()
    {
        var id = Guid.NewGuid();
        // The doubled braces in the interpolated string produce literal JSON braces. The
        // description must join the name and the id, as in "Ocean Lines (id)".
        IMultiSelectItem company = JsonSerializer.Deserialize<ApiCompany>($"{{\"Id\":\"{id}\",\"Name\":\"Ocean Lines\"}}")!;

        Assert.Equal(id.ToString(), company.GetId());
        Assert.Equal($"Ocean Lines ({id})", company.GetDescription());
    }
}
