// Stand-in for System.Management (WMI). Mono's System.Management throws NotImplementedException,
// so this replacement is compiled into the program in its place. It answers only the three queries
// that clsLicense makes, from this machine's own identifiers, and an empty string where one can't
// be read: Win32_processor ProcessorId (/proc/cpuinfo), win32_logicaldisk VolumeSerialNumber (the
// installed system's /etc/machine-id) and Win32_BaseBoard SerialNumber (/sys/class/dmi/id/board_serial).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObject
    {
        readonly string strPath;
        readonly Dictionary<string, object> dictProperties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public ManagementObject(string path)
        {
            strPath = path;
        }

        internal ManagementObject(string strProperty, string strValue)
        {
            dictProperties[strProperty] = strValue;
        }

        public void Get()
        {
            if (strPath.StartsWith("win32_logicaldisk", StringComparison.OrdinalIgnoreCase))
                dictProperties["VolumeSerialNumber"] = SystemVolumeId();
        }

        public object this[string propertyName]
        {
            get { return dictProperties.TryGetValue(propertyName, out object value) ? value : ""; }
        }

        static string ReadFirstLine(string strFile, Func<string, bool> match)
        {
            try
            {
                return File.ReadLines(strFile).FirstOrDefault(match) ?? "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        internal static string CpuId()
        {
            // Linux has no processor serial; the CPU's signature lines identify it instead.
            string[] keys = { "vendor_id", "cpu family", "model", "stepping", "CPU implementer", "CPU part", "Serial" };
            try
            {
                return string.Concat(File.ReadLines("/proc/cpuinfo").TakeWhile(l => l.Trim() != "")
                    .Where(l => keys.Contains(l.Split(':')[0].Trim()))
                    .Select(l => l.Substring(l.IndexOf(':') + 1).Trim()));
            }
            catch (Exception)
            {
                return "";
            }
        }

        internal static string SystemVolumeId()
        {
            // The installed system's own ID stands for the volume serial of drive C:.
            return ReadFirstLine("/etc/machine-id", l => true).Trim();
        }

        internal static string BoardSerial()
        {
            return ReadFirstLine("/sys/class/dmi/id/board_serial", l => true).Trim();
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> lstObjects;

        internal ManagementObjectCollection(List<ManagementObject> lstObjects)
        {
            this.lstObjects = lstObjects;
        }

        public IEnumerator GetEnumerator()
        {
            return lstObjects.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        readonly string strQuery;

        public ManagementObjectSearcher(string queryString)
        {
            strQuery = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var lstObjects = new List<ManagementObject>();
            if (strQuery.IndexOf("Win32_processor", StringComparison.OrdinalIgnoreCase) >= 0)
                lstObjects.Add(new ManagementObject("ProcessorId", ManagementObject.CpuId()));
            else if (strQuery.IndexOf("Win32_BaseBoard", StringComparison.OrdinalIgnoreCase) >= 0)
                lstObjects.Add(new ManagementObject("SerialNumber", ManagementObject.BoardSerial()));
            return new ManagementObjectCollection(lstObjects);
        }
    }
}
