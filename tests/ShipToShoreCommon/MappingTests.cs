/*
 * Checks the table-name mappings. Every logbook and particulars type must have at least one table.
 * Each listed logbook table must decode back, through CosmosKeyToLogBookType, to the type it is
 * listed under. An unknown key must throw from CosmosKeyToLogBookType but yield null from
 * GetSchema.
 */
using LogBooks.Core;
using LogBooks.ShipToShore.Common;
using LogBooks.ShipToShore.Common.Schemas;

namespace Backend.Tests.ShipToShoreCommon;

public class MappingTests
{
    [Fact]
    public void GetTableNamesGivesEveryTableOfATypeAndTheDictionariesDecodeThem()
    {
        Assert.Equal(new[] { "EmissionsLog", "CCPLog" }, S2STableMappings.GetTableNames(LogbookType.Emissions));
        Assert.Equal(new[] { "OceanPassParticulars", "EmissionsParticulars" }, S2STableMappings.GetTableNames(VesselParticularTypes.Emissions));
        // Particulars keys are collections of table names, and Single requires exactly one mapping
        // to list OrbPart1TankParticulars.
        Assert.Equal(VesselParticularTypes.OrbSpaces, S2STableMappings.Particulars.Single(p => p.Key.Contains("OrbPart1TankParticulars")).Value);

        Assert.All(Enum.GetValues<LogbookType>(), type => Assert.NotEmpty(S2STableMappings.GetTableNames(type)));
        Assert.All(Enum.GetValues<VesselParticularTypes>(), type => Assert.NotEmpty(S2STableMappings.GetTableNames(type)));
    }

    [Fact]
    public void CosmosKeysDecodeToTheSameTypeAsTheirTables()
    {
        // Each mapping's key holds all the tables of its logbook type, so every listed table is
        // decoded and compared with that type.
        Assert.All(S2STableMappings.Logbooks, mapping =>
            Assert.All(mapping.Key, table => Assert.Equal(mapping.Value, SchemaMappings.CosmosKeyToLogBookType(table))));

        // Assert.Throws matches the exact type, so the method must throw Exception itself, not a
        // subclass.
        var error = Assert.Throws<Exception>(() => SchemaMappings.CosmosKeyToLogBookType("CargoLogs"));
        Assert.Equal("Unrecognised log book type: CargoLogs.", error.Message);
    }

    [Fact]
    public void GetSchemaGivesTheSchemaOfTheKeysTypeAndNullForAnUnknownKey()
    {
        Assert.Equal(LogbookType.Emissions, SchemaMappings.GetSchema("CCPLog")!.LogbookType);
        Assert.Null(SchemaMappings.GetSchema("CargoLogs"));
    }
}
