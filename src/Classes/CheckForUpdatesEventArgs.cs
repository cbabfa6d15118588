/*
 * Event arguments that carry the channel name for an update check.
 */
using System;

namespace Melranex.Common.Classes
{
    public class CheckForUpdatesEventArgs : EventArgs
    {
        public CheckForUpdatesEventArgs(string channel)
        {
            Channel = channel;
        }

        public string Channel { get; }
    }
}
