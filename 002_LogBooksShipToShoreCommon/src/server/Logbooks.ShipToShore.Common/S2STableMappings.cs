/*
 * Maps database table names to logbook types and to vessel particular types, and maps each type
 * back to its table names. Each entry pairs a list of one or more table names with one enum value.
 * Two entries list two names: "EmissionsLog" and "CCPLog" both stand for LogbookType.Emissions,
 * and "OceanPassParticulars" and "EmissionsParticulars" both stand for
 * VesselParticularTypes.Emissions. The two GetTableNames overloads search the tables by value.
 * Turning a table name into a type means scanning the keys for a list that contains that name,
 * such as finding "CCPLog" inside the Emissions list.
 */
using System.Collections.Generic;
using System.Linq;
using LogBooks.Core;

namespace Logbooks.ShipToShore.Common;

/// <summary>
/// Both dictionaries use List&lt;string&gt; keys, and List&lt;T&gt; compares by reference rather
/// than by contents. An indexer or ContainsKey call with a freshly built list therefore never finds
/// an entry, and only enumeration finds anything. For the same reason the dictionary does not
/// reject two entries whose lists share a name, so a table name repeated across entries would be
/// accepted and decode to whichever entry a search meets first. In the data here, every enum value
/// appears in exactly one entry of its table: 28 logbook entries and 16 particulars entries.
/// </summary>
public static class S2STableMappings
{
    /// <summary>
    ///     Used for decoding the logbook type based of table
    /// </summary>
    public static readonly Dictionary<List<string>, LogbookType> Logbooks =
        new()
        {
            {
                new List<string>
                {
                    "CompassLog"
                },
                LogbookType.Compass
            },
            {
                new List<string>
                {
                    "CargoLog"
                },
                LogbookType.Cargo
            },
            {
                new List<string>
                {
                    "GarbageLogOne"
                },
                LogbookType.Garbage
            },
            {
                new List<string>
                {
                    "GarbageLogTwo"
                },
                LogbookType.GarbageTwo
            },
            {
                new List<string>
                {
                    "OilLogOne"
                },
                LogbookType.Oil
            },
            {
                new List<string>
                {
                    "OilLogTwo"
                },
                LogbookType.OilTwo
            },
            {
                new List<string>
                {
                    "RadarLog"
                },
                LogbookType.Radar
            },
            {
                new List<string>
                {
                    "RadioLog"
                },
                LogbookType.Radio
            },
            {
                new List<string>
                {
                    "WaterBallastLog"
                },
                LogbookType.WaterBallast
            },
            {
                new List<string>
                {
                    "DeckLog"
                },
                LogbookType.Deck
            },
            {
                new List<string>
                {
                    "MEScrubberLog"
                },
                LogbookType.MEScrubber
            },
            {
                new List<string>
                {
                    "EmissionsLog", "CCPLog"
                },
                LogbookType.Emissions
            },
            {
                new List<string>
                {
                    "EngineLog"
                },
                LogbookType.Engine
            },
            {
                new List<string>
                {
                    "Biofouling"
                },
                LogbookType.Biofouling
            },
            {
                new List<string>
                {
                    "MooringLog"
                },
                LogbookType.Mooring
            },
            {
                new List<string>
                {
                    "CargoHandling"
                },
                LogbookType.CargoHandling
            },
            {
                new List<string>
                {
                    "HongKongOfficialLog"
                },
                LogbookType.HongKongOfficial
            },
            {
                new List<string>
                {
                    "ChronometerRateLog"
                },
                LogbookType.ChronometerRate
            },
            {
                new List<string>
                {
                    "KeyRegisterLog"
                },
                LogbookType.KeyRegister
            },
            {
                new List<string>
                {
                    "NightOrderLog"
                },
                LogbookType.NightOrder
            },
            {
                new List<string>
                {
                    "MarineSulphurLog"
                },
                LogbookType.MarineSulphur
            },
            {
                new List<string>
                {
                    "MedicalLog"
                },
                LogbookType.Medical
            },
            {
                new List<string>
                {
                    "ODSLog"
                },
                LogbookType.OzoneDepleting
            },
            {
                new List<string>
                {
                    "MarineDieselEngineStatusLog"
                },
                LogbookType.MarineDieselEngineStatus
            },
            {
                new List<string>
                {
                    "EngineParametersLog"
                },
                LogbookType.EngineParameters
            },
            {
                new List<string>
                {
                    "OilLogThree"
                },
                LogbookType.OilLogThree
            },
            {
                new List<string>
                {
                    "SewageAndGrayWater"
                },
                LogbookType.SewageAndGrayWater
            },
            {
                new List<string>
                {
                    "StateRoomKeyLog"
                },
                LogbookType.StateRoomKeys
            }
        };

    /// <summary>
    ///     Used for decoding the logbook particulars type based of table
    /// </summary>
    public static readonly Dictionary<List<string>, VesselParticularTypes> Particulars =
        new()
        {
            {
                new List<string>
                {
                    "GeneralParticulars"
                },
                VesselParticularTypes.General
            },
            {
                new List<string>
                {
                    "CargoTankParticulars"
                },
                VesselParticularTypes.OilRecordBook2Part3
            },
            {
                new List<string>
                {
                    "EngineParticulars"
                },
                VesselParticularTypes.Engine
            },
            {
                new List<string>
                {
                    "OrbPart1TankParticulars"
                },
                VesselParticularTypes.OilRecordBookPart1
            },
            {
                new List<string>
                {
                    "RadarParticulars"
                },
                VesselParticularTypes.Radar
            },
            {
                new List<string>
                {
                    "RadioParticulars"
                },
                VesselParticularTypes.Radio
            },
            {
                new List<string>
                {
                    "RadioOperatorsParticulars"
                },
                VesselParticularTypes.RadioOperators
            },
            {
                new List<string>
                {
                    "WaterBallastTankParticulars"
                },
                VesselParticularTypes.WaterBallast
            },
            {
                new List<string>
                {
                    "BiofoulingParticulars"
                },
                VesselParticularTypes.Biofouling
            },
            {
                new List<string>
                {
                    "MooringEquipmentParticulars"
                },
                VesselParticularTypes.Mooring
            },
            {
                new List<string>
                {
                    "CargoHandlingParticulars"
                },
                VesselParticularTypes.CargoHandling
            },
            {
                new List<string>
                {
                    "LoadLineParticulars"
                },
                VesselParticularTypes.LoadLine
            },
            {
                new List<string>
                {
                    "OceanPassParticulars", "EmissionsParticulars"
                },
                VesselParticularTypes.Emissions
            },
            {
                new List<string>
                {
                    "ODSParticulars"
                },
                VesselParticularTypes.OzoneDepleting
            },
            {
                new List<string>
                {
                    "StateRooms"
                },
                VesselParticularTypes.StateRooms
            },
            {
                new List<string>
                {
                    "MedicalParticulars"
                },
                VesselParticularTypes.Medical
            }
        };

    /// <summary>
    /// Reverse lookup from a logbook type to the table names that hold its rows. It walks the
    /// entries and returns the key list of the first one whose value equals the argument. For
    /// example, LogbookType.Emissions yields ["EmissionsLog", "CCPLog"], and LogbookType.Oil yields
    /// ["OilLogOne"].
    /// </summary>
    public static List<string> GetTableNames(LogbookType logbookType)
    {
        // For a type with no entry, FirstOrDefault returns a default KeyValuePair whose Key is
        // null, so callers get null rather than an empty list. The list returned is the same
        // instance stored as the key, so changing it alters the table for every later caller.
        return Logbooks.FirstOrDefault(l => l.Value == logbookType).Key;
    }
    
    /// <summary>
    /// The same reverse lookup over the particulars table. For example,
    /// VesselParticularTypes.OilRecordBook2Part3 yields ["CargoTankParticulars"], and
    /// VesselParticularTypes.Emissions yields ["OceanPassParticulars", "EmissionsParticulars"].
    /// </summary>
    public static List<string> GetTableNames(VesselParticularTypes logbookType)
    {
        // As in the logbook overload, a value with no entry yields null, and the list returned is
        // the stored key instance itself.
        return Particulars.FirstOrDefault(l => l.Value == logbookType).Key;
    }
}
