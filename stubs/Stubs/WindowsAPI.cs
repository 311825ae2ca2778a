// Stand-in for PELDEBEX.Library.WindowsAPI (user32 calls): there is no user32 here, so these do nothing.
using System;

namespace PELDEBEX.Library.WindowsAPI
{
    public static class WindowsAPI
    {
        public static void disableProcessWindowsGhosting() { }

        public static void moveToFront(IntPtr handle) { }
    }
}
