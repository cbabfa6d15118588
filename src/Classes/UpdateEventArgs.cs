/*
 * Wraps an UpdateInfo so handlers get the update version through event arguments.
 */
using System;

namespace Melranex.Common.Classes
{
    public class UpdateEventArgs : EventArgs
    {
        public UpdateEventArgs(UpdateInfo updateInfo)
        {
            UpdateInfo = updateInfo;
        }

        public UpdateInfo UpdateInfo { get; }
    }
}
