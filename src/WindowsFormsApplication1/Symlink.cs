/*
 * Wraps the Windows CreateSymbolicLink function from kernel32 so callers can create a file link
 * (flags 0) or a directory link (SYMLINK_FLAG_DIRECTORY) and get success as a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
    class Symlink 
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern Boolean CreateSymbolicLink(string lpSymlinkFileName, string lpTargetFileName, int dwFlags);

        // From : http://msdn.microsoft.com/en-us/library/windows/desktop/aa363866(v=vs.85).aspx
        private static int SYMLINK_FLAG_DIRECTORY = 0x1;
        
        /// <summary>
        /// The first argument is the path of the new link and the second is the existing path it
        /// points to, matching the parameter order of CreateSymbolicLink.
        /// </summary>
        public static bool linkFile(String link, String target )
        {
            if (CreateSymbolicLink(link, target, 0))
            {
                return true;
            }
            return false;
        }

        public static bool linkFolder(String link, String target)
        {
            if (CreateSymbolicLink(link, target, SYMLINK_FLAG_DIRECTORY ))
            {
                return true;
            }
            return false;
        }
    }
}
