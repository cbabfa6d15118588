/*
 * Holds one Version and derives from EventArgs so it can be used as event arguments.
 */
using System;

namespace Melranex.Common.Classes
{
    public class UpdateInfo : EventArgs
    {
        public UpdateInfo(Version version)
        {
            Version = version;
        }

        public Version Version { get; }
    }
}
