/*
 * Maps ship-to-shore table names to logbook and vessel-particular types. Each entry ties a list of
 * table names to one enum value, so a type fed by two tables keeps both names in one entry.
 * Lookups scan the values because the list keys compare by reference, and GetTableNames performs
 * that reverse search.
 */
using LogBooks.Core;

namespace LogBooks.ShipToShore.Common
{
    public static class S2STableMappings
    {
        /// <summary>
        /// A List&lt;string&gt; key is compared by reference, so a freshly built list never finds
        /// an entry by key. Each LogbookType appears in only one entry, so a reverse search matches
        /// at most once. The names match the keys that SchemaMappings.CosmosKeyToLogBookType
        /// accepts.
        /// </summary>
        public static readonly Dictionary<List<string>, LogbookType> Logbooks = new()
        {
            { ["CompassLog"], LogbookType.Compass },
            { ["CargoLog"], LogbookType.CargoRegister },
            { ["GarbageLogOne"], LogbookType.GarbagePart1 },
            { ["GarbageLogTwo"], LogbookType.GarbagePart2 },
            { ["OilLogOne"], LogbookType.OilPart1 },
            { ["OilLogTwo"], LogbookType.OilPart2 },
            { ["RadarLog"], LogbookType.Radar },
            { ["RadioLog"], LogbookType.Radio },
            { ["WaterBallastLog"], LogbookType.WaterBallast },
            { ["DeckLog"], LogbookType.Deck },
            { ["MEScrubberLog"], LogbookType.MeScrubber },
            { ["EmissionsLog", "CCPLog"], LogbookType.Emissions },
            { ["EngineLog"], LogbookType.EngineLog },
            { ["Biofouling"], LogbookType.BiofoulingRecord },
            { ["MooringLog"], LogbookType.MooringAndAnchoring },
            { ["CargoHandling"], LogbookType.CargoHandling },
            { ["HongKongOfficialLog"], LogbookType.HongKongOfficialLogBook },
            { ["ChronometerRateLog"], LogbookType.ChronometerRate },
            { ["KeyRegisterLog"], LogbookType.KeyRegister },
            { ["NightOrderLog"], LogbookType.NightOrder },
            { ["MarineSulphurLog"], LogbookType.MarineSulphurLog },
            { ["MedicalLog"], LogbookType.Medical },
            { ["ODSLog"], LogbookType.Ods },
            { ["MarineDieselEngineStatusLog"], LogbookType.MarineDieselEngineStatus },
            { ["EngineParametersLog"], LogbookType.EngineParameters },
            { ["OilLogThree"], LogbookType.OilThree },
            { ["SewageAndGrayWater"], LogbookType.SewageAndGreyWater },
            { ["StateRoomKeyLog"], LogbookType.StateRoomKey }
        };

        /// <summary>
        /// Same shape as Logbooks, and each VesselParticularTypes value appears only once;
        /// Emissions draws on both OceanPassParticulars and EmissionsParticulars.
        /// </summary>
        public static readonly Dictionary<List<string>, VesselParticularTypes> Particulars = new()
        {
            { ["GeneralParticulars"], VesselParticularTypes.General },
            { ["CargoTankParticulars"], VesselParticularTypes.CargoTanks },
            { ["EngineParticulars"], VesselParticularTypes.Engine },
            { ["OrbPart1TankParticulars"], VesselParticularTypes.OrbSpaces },
            { ["RadarParticulars"], VesselParticularTypes.Radar },
            { ["RadioParticulars"], VesselParticularTypes.Radio },
            { ["RadioOperatorsParticulars"], VesselParticularTypes.RadioOperators },
            { ["WaterBallastTankParticulars"], VesselParticularTypes.WaterBallastTanks },
            { ["BiofoulingParticulars"], VesselParticularTypes.BiofoulingControl },
            { ["MooringEquipmentParticulars"], VesselParticularTypes.MooringEquipment },
            { ["CargoHandlingParticulars"], VesselParticularTypes.CargoHandling },
            { ["LoadLineParticulars"], VesselParticularTypes.LoadLine },
            { ["OceanPassParticulars", "EmissionsParticulars"], VesselParticularTypes.Emissions },
            { ["ODSParticulars"], VesselParticularTypes.Ods },
            { ["StateRooms"], VesselParticularTypes.StateRooms },
            { ["MedicalParticulars"], VesselParticularTypes.Medical }
        };

        public static List<string> GetTableNames(LogbookType logbookType)
        {
            // Scans every entry; for an unlisted type FirstOrDefault yields a default pair, so
            // this returns null. The list returned is the one held in the static dictionary, so
            // changing it changes the mapping for every caller. Example: Emissions gives
            // ["EmissionsLog", "CCPLog"].
            return Logbooks.FirstOrDefault(l => l.Value == logbookType).Key;
        }

        public static List<string> GetTableNames(VesselParticularTypes logbookType)
        {
            // Same reverse search over Particulars, returning null when the type has no entry.
            return Particulars.FirstOrDefault(l => l.Value == logbookType).Key;
        }
    }
}
