/*
 * Contract for a component that checks for, downloads and reports updates through events; Run
 * starts it for a named product and current version, Stop ends it.
 */
using System;
using Melranex.Common.Classes;

namespace Melranex.Common.Interfaces{
    public interface IUpdateManager{
        event EventHandler<UpdateEventArgs> UpdateDownloaded;
        event EventHandler NoUpdatesFound;
        event EventHandler<UpdateEventArgs> UpdateFound;
        /// <summary>
        /// Lets a subscriber do the signature check on a downloaded file.
        /// </summary>
        event EventHandler<FileSignatureCheckEventArgs> FileSignatureCheckRequired;
        event EventHandler<UpdateManagerFinishedEventArgs> UpdateManagerFinished;
        event EventHandler<UpdateInfo> AppShutdownRequired;

        void Run( string productName, Version currentAppVersion );
        void Stop();

        /// <summary>
        /// An empty channel string is the default argument.
        /// </summary>
        void CheckForUpdates(string channelToCheck = "");
    }
}
