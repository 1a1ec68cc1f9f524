// Stand-in for Windows' account identity (System.Security.Principal.WindowsIdentity), which Mono
// leaves unimplemented. Compiled into FlickInputConfig only where it is built for Mono; it answers
// a SID fixed for the current Unix account: S-1-22-1-<uid>.
using System.Runtime.InteropServices;

namespace System.Security.Principal
{
    internal class WindowsIdentity
    {
        [DllImport("libc")]
        private static extern uint getuid();

        /// <summary>
        /// The SID of the Unix account this process runs as.
        /// </summary>
        public SecurityIdentifier User { get; private set; }

        public static WindowsIdentity GetCurrent()
        {
            return new WindowsIdentity { User = new SecurityIdentifier("S-1-22-1-" + getuid()) };
        }
    }
}
