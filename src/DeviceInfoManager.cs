/*
 * Reads a disk serial number through a WMI query and strips it down to ASCII letters and digits.
 */
using System;
using System.Management;
using System.Text.RegularExpressions;

namespace WeeklyPlan
{
    public class DeviceInfoManager
    {
        public static string GetHardDiskSerialNumber()
        {
            string serialNumber = string.Empty;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_DiskDrive");
            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                serialNumber = wmi_HD["SerialNumber"]?.ToString().Trim() ?? string.Empty;
                // Only the first drive WMI returns is used; with no drives, the result is empty.
                break;
            }

            // For example, "WD-AB 12" becomes "WDAB12".
            return Regex.Replace(serialNumber, "[^a-zA-Z0-9]", "");
        }

    }
}
