/*
 * Reports the current machine's name, operating system, processor and RAM as a four-entry labelled
 * dictionary. The static GetLocalHardware helper builds the underlying report, and the
 * client-server subclass reuses it.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net.Http;
using System.Threading.Tasks;

namespace LogBooks.Hardware
{
    public class StandaloneHardwareService: IHardwareService
    {
        public virtual Task<Dictionary<string, string>> GetHardwareInfoAsync()
        {
            var info = GetLocalHardware();

            // Nothing here awaits, so the finished dictionary is wrapped in an already completed
            // task to meet the asynchronous contract.
            return Task.FromResult(new Dictionary<string, string>
            {
                { "Device Name", info.DeviceName },
                { "Operating System", info.OperatingSystem },
                { "Processor", info.Processor },
                { "RAM", info.RAM }
            });
        }

        public static HardwareReport GetLocalHardware()
        {
            return new HardwareReport()
            {
                DeviceName = Environment.MachineName,
                OperatingSystem = Environment.OSVersion.ToString(),
                Processor = WMI.GetProcessor(),
                RAM = WMI.GetRAM()
            };
        }
    }
}
