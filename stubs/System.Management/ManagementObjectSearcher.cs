// Stand-in for System.Management (Windows Management Instrumentation), which works on Windows only.
// It holds just the members that LogBooks.Hardware.WMI calls, and answers its queries from the machine
// it runs on: Win32_Processor.Name from lscpu's "Model name" line, and
// Win32_ComputerSystem.TotalPhysicalMemory from /proc/meminfo's MemTotal.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string _queryString;

        public ManagementObjectSearcher(string queryString)
        {
            _queryString = queryString;
        }

        // Answers "SELECT <properties> FROM <class>" with one object holding the selected properties.
        public ManagementObjectCollection Get()
        {
            var words = _queryString.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            var from = Array.FindIndex(words, w => w.Equals("FROM", StringComparison.OrdinalIgnoreCase));
            // An unknown class throws NotSupportedException here, whereas WMI reports an invalid
            // class with a ManagementException.
            var className = words[from + 1];
            var properties = className.ToLowerInvariant() switch
            {
                "win32_processor" => new Dictionary<string, object> { ["Name"] = ValueAfter("Model name:", Run("lscpu")) },
                "win32_computersystem" => new Dictionary<string, object>
                {
                    ["TotalPhysicalMemory"] = ulong.Parse(ValueAfter("MemTotal:", File.ReadAllText("/proc/meminfo")).Split(' ')[0]) * 1024
                },
                _ => throw new NotSupportedException($"Invalid class: {className}")
            };
            var selected = words.Skip(1).Take(from - 1).ToList();
            var answer = properties.Where(p => selected.Contains("*") || selected.Contains(p.Key, StringComparer.OrdinalIgnoreCase));
            return new ManagementObjectCollection(new ManagementBaseObject(answer.ToDictionary(p => p.Key, p => p.Value, StringComparer.OrdinalIgnoreCase)));
        }

        // The value after the label on the line of the text that starts with it.
        private static string ValueAfter(string label, string text)
        {
            var line = text.Split('\n').First(l => l.StartsWith(label, StringComparison.Ordinal));
            return line.Substring(label.Length).Trim();
        }

        private static string Run(string command)
        {
            var start = new ProcessStartInfo(command) { RedirectStandardOutput = true };
            start.Environment["LC_ALL"] = "C";
            using var process = Process.Start(start);
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementBaseObject>
    {
        private readonly ManagementBaseObject[] _objects;

        internal ManagementObjectCollection(params ManagementBaseObject[] objects)
        {
            _objects = objects;
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator() => ((IEnumerable<ManagementBaseObject>)_objects).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> _properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            _properties = properties;
        }

        /// <summary>
        /// A missing property throws KeyNotFoundException here; WMI throws a ManagementException.
        /// </summary>
        public object this[string propertyName] => _properties[propertyName];
    }
}
