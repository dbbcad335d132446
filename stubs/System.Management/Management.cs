// Stand-in for WMI, a Windows service that these machines lack (Mono's own System.Management
// throws NotImplementedException). It holds only the members that SystemInfo.GetSystemInfo calls.
// Instances come from the repository, a text file named by the environment variable
// WMI_REPOSITORY: a line "[ClassName]" starts an instance of that class and "Name=Value" lines
// under it give its properties.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class SelectQuery
    {
        public SelectQuery(string className, string condition, string[] selectedProperties)
        {
            QueryString = "select " + string.Join(",", selectedProperties) + " from " + className;
        }

        public string QueryString { get; }
    }

    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.queryString = queryString;
        }

        /// <summary>
        /// Returns every instance of the queried class in the repository, in the order written,
        /// each holding the selected properties.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            var query = Regex.Match(queryString, @"^select (.+) from (\w+)$", RegexOptions.IgnoreCase);
            var selectedProperties = query.Groups[1].Value.Split(',');
            var objects = new List<ManagementObject>();
            Dictionary<string, object> properties = null;
            foreach (var line in File.ReadAllLines(Environment.GetEnvironmentVariable("WMI_REPOSITORY")))
            {
                if (line.StartsWith("["))
                {
                    properties = line.Trim() == "[" + query.Groups[2].Value + "]" ? new Dictionary<string, object>() : null;
                    if (properties != null)
                        objects.Add(new ManagementObject(properties));
                }
                else if (properties != null && line.Contains("="))
                {
                    var pair = line.Split(new[] { '=' }, 2);
                    if (Array.IndexOf(selectedProperties, pair[0]) >= 0)
                        properties[pair[0]] = pair[1];
                }
            }
            return new ManagementObjectCollection(objects);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
