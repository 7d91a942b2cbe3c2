/*
 * Lists the groups of vessel particulars, each of which maps to one or more particulars tables.
 */
namespace LogBooks.Core;

public enum VesselParticularTypes
{
    General,
    CargoTanks,
    Engine,
    OrbSpaces,
    Radar,
    Radio,
    RadioOperators,
    WaterBallastTanks,
    BiofoulingControl,
    MooringEquipment,
    CargoHandling,
    LoadLine,
    Emissions,
    Ods,
    StateRooms,
    Medical
}
