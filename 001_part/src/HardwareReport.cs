/*
 * Holds one machine's hardware description as four text properties, each defaulting to an empty
 * string rather than null.
 */
namespace LogBooks.Hardware
{
    public class HardwareReport
    {
        public string DeviceName { get; set; } = string.Empty;
        public string OperatingSystem { get; set; } = string.Empty;
        public string Processor { get; set; } = string.Empty;
        public string RAM { get; set; } = string.Empty;
    }
}
