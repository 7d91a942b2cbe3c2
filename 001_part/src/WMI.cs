/*
 * Reads hardware facts through WMI queries. Each method takes only the first result, or returns an
 * empty string when the query yields none. The processor name is trimmed, and memory is converted
 * from bytes to GB.
 */
using System;
using System.Management;

namespace LogBooks.Hardware
{
    public static class WMI
    {
        public static string GetProcessor()
        {
            var searcher = new ManagementObjectSearcher("SELECT Name FROM Win32_Processor");
            foreach (var processor in searcher.Get())
            {
                return processor["Name"]?.ToString()?.Trim() ?? string.Empty;
            }
            return string.Empty;
        }

        public static string GetRAM()
        {
            var searcher = new ManagementObjectSearcher("SELECT TotalPhysicalMemory FROM Win32_ComputerSystem");
            foreach (var system in searcher.Get())
            {
                var bytes = Convert.ToDouble(system["TotalPhysicalMemory"]);
                // Dividing by 1073741824 converts bytes to GB and rounds to two places; for
                // example, 17179869184 bytes gives "16 GB".
                return $"{Math.Round(bytes / (1024 * 1024 * 1024), 2)} GB";
            }
            return string.Empty;
        }
    }
}
