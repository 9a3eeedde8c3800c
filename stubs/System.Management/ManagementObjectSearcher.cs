// WMI stand-in for this machine, which has no WMI: only the members that LedControl calls.
// The instances of a class Win32_X are the rows of a tab-separated file whose path is in the
// environment variable WMI_Win32_X: first line the property names, then one instance a line.
// No file, no instances. "select * from CLASS [where PROPERTY like 'PATTERN']" is applied, with
// the WQL wildcards % (any text) and _ (one character).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match q = Regex.Match(query, @"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(\w+)\s+like\s+'([^']*)')?\s*$", RegexOptions.IgnoreCase);
            if (!q.Success)
            {
                throw new ArgumentException("Query not understood by the WMI stand-in: " + query);
            }
            var result = new ManagementObjectCollection();
            string path = Environment.GetEnvironmentVariable("WMI_" + q.Groups[1].Value);
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return result;
            }
            string[] lines = File.ReadAllLines(path);
            string[] names = lines.Length > 0 ? lines[0].Split('\t') : new string[0];
            Regex like = new Regex("^" + Regex.Escape(q.Groups[3].Value).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            foreach (string line in lines.Skip(1).Where(l => l.Length > 0))
            {
                var obj = new ManagementObject();
                string[] cells = line.Split('\t');
                for (int i = 0; i < names.Length; i++)
                {
                    obj.Properties[names[i]] = new PropertyData { Value = i < cells.Length ? cells[i] : null };
                }
                if (!q.Groups[2].Success || like.IsMatch(obj.Properties[q.Groups[2].Value].Value as string ?? ""))
                {
                    result.Add(obj);
                }
            }
            return result;
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObject
    {
        public Dictionary<string, PropertyData> Properties { get; } = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);
    }

    public class PropertyData
    {
        public object Value { get; set; }
    }
}
