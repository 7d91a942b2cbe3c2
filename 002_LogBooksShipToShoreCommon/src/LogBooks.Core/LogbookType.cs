/*
 * Lists the kinds of logbook that structured schemas, exports and table mappings are keyed on.
 * Values are numbered from 0 in declaration order, so inserting one shifts every later number.
 */
namespace LogBooks.Core;

public enum LogbookType
{
    Compass,
    CargoRegister,
    GarbagePart1,
    GarbagePart2,
    OilPart1,
    OilPart2,
    Radar,
    Radio,
    WaterBallast,
    Deck,
    MeScrubber,
    Emissions,
    EngineLog,
    BiofoulingRecord,
    MooringAndAnchoring,
    CargoHandling,
    HongKongOfficialLogBook,
    ChronometerRate,
    KeyRegister,
    NightOrder,
    MarineSulphurLog,
    Medical,
    Ods,
    MarineDieselEngineStatus,
    EngineParameters,
    OilThree,
    SewageAndGreyWater,
    StateRoomKey
}
