/*
 * Finds the folder of a Windows service's program by reading its ImagePath value under the
 * services key in HKLM.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace PELDEBEX.Utils.Win32
{
    public class WindowsInstaller
    {
        /// <summary>The folder of the named Windows service's program (its ImagePath in the registry).</summary>
        public string GetWindowsServicePath(string serviceName)
        {
            using (var key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + serviceName))
            {
                var imagePath = key?.GetValue("ImagePath") as string;
                // A missing key gives null through ?., so an absent service and an empty ImagePath
                // both throw.
                if (string.IsNullOrEmpty(imagePath))
                    throw new InvalidOperationException($"The service {serviceName} is not installed.");
                // A quoted ImagePath may carry arguments. For "\"C:\Svc\a.exe\" -x", the text
                // between the first two quotes, C:\Svc\a.exe, is taken; an unquoted path is taken
                // whole.
                var program = imagePath.StartsWith("\"") ? imagePath.Substring(1, imagePath.IndexOf('"', 1) - 1) : imagePath;
                return Path.GetDirectoryName(Environment.ExpandEnvironmentVariables(program));
            }
        }
    }
}
