/*
 * Turns a logbook entry-type key into a LogbookType, then uses that type to fetch the logbook's
 * structured record schema. CosmosKeyToLogBookType throws on any key it does not know. GetSchema
 * wraps both that call and LogBookSchemas.Get, so any failure in either comes back as null.
 */
using System;
using LogBooks.Core;
using LogBooks.Persistence.Dtos.Structured;
using LogBooks.Persistence.Helpers;

namespace LogBooks.ShipToShore.Common.Schemas
{
    public static class SchemaMappings
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so "compasslog" throws. A null key falls to the
        /// default branch and throws with an empty name in the message. A new logbook needs a case
        /// here and an entry in S2STableMappings.Logbooks.
        /// </summary>
        public static LogbookType CosmosKeyToLogBookType(string entryTypeKey)
        {
            switch (entryTypeKey)
            {
                case "CompassLog":
                    return LogbookType.Compass;
                case "CargoLog":
                    return LogbookType.CargoRegister;
                case "GarbageLogOne":
                    return LogbookType.GarbagePart1;
                case "GarbageLogTwo":
                    return LogbookType.GarbagePart2;
                case "OilLogOne":
                    return LogbookType.OilPart1;
                case "OilLogTwo":
                    return LogbookType.OilPart2;
                case "RadarLog":
                    return LogbookType.Radar;
                case "RadioLog":
                    return LogbookType.Radio;
                case "WaterBallastLog":
                    return LogbookType.WaterBallast;
                case "DeckLog":
                    return LogbookType.Deck;
                case "MEScrubberLog":
                    return LogbookType.MeScrubber;
                // CCPLog and EmissionsLog both give Emissions, matching the two-name entry in
                // S2STableMappings, so a type cannot be turned back into a single key.
                case "CCPLog":
                    return LogbookType.Emissions;
                case "EmissionsLog":
                    return LogbookType.Emissions;
                case "EngineLog":
                    return LogbookType.EngineLog;
                case "Biofouling":
                    return LogbookType.BiofoulingRecord;
                case "MooringLog":
                    return LogbookType.MooringAndAnchoring;
                case "CargoHandling":
                    return LogbookType.CargoHandling;
                case "HongKongOfficialLog":
                    return LogbookType.HongKongOfficialLogBook;
                case "ChronometerRateLog":
                    return LogbookType.ChronometerRate;
                case "KeyRegisterLog":
                    return LogbookType.KeyRegister;
                case "MedicalLog":
                    return LogbookType.Medical;
                case "MarineSulphurLog":
                    return LogbookType.MarineSulphurLog;
                case "NightOrderLog":
                    return LogbookType.NightOrder;
                case "ODSLog":
                    return LogbookType.Ods;
                case "MarineDieselEngineStatusLog":
                    return LogbookType.MarineDieselEngineStatus;
                case "EngineParametersLog":
                    return LogbookType.EngineParameters;
                case "OilLogThree":
                    return LogbookType.OilThree;
                case "SewageAndGrayWater":
                    return LogbookType.SewageAndGreyWater;
                case "StateRoomKeyLog":
                    return LogbookType.StateRoomKey;
                default:
                    // Throws the base Exception type, so callers can only catch it broadly, as
                    // GetSchema does.
                    throw new Exception($"Unrecognised log book type: {entryTypeKey}.");
            }
        }

        public static StructuredRecordSchema? GetSchema(string entryTypeKey)
        {
            try
            {
                // A null result comes both from an unknown key and from any exception raised
                // inside LogBookSchemas.Get, so the caller cannot tell which one failed. Example:
                // "DeckLog" reaches Get as LogbookType.Deck, while "Foo" throws in the switch and
                // returns null.
                return LogBookSchemas.Get(CosmosKeyToLogBookType(entryTypeKey), false, false);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
