// Stand-in for the framework's System.Management (WMI), which Mono cannot serve: the one
// query the program makes, "SELECT SerialNumber FROM Win32_DiskDrive", answered from Linux's
// /sys/block, one object per disk (loop, ram and zram devices skipped).
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public IEnumerable<ManagementObject> Get()
        {
            if (!Directory.Exists("/sys/block"))
            {
                return Enumerable.Empty<ManagementObject>();
            }
            return Directory.GetDirectories("/sys/block")
                .Where(disk => !new[] { "loop", "ram", "zram" }.Any(Path.GetFileName(disk).StartsWith))
                .OrderBy(disk => disk)
                .Select(disk => Path.Combine(disk, "device", "serial"))
                .Select(serial => new ManagementObject(File.Exists(serial) ? File.ReadAllText(serial) : null));
        }
    }

    public class ManagementObject
    {
        private readonly string serialNumber;

        public ManagementObject(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }

        public object this[string propertyName] => propertyName == "SerialNumber" ? serialNumber : null;
    }
}
