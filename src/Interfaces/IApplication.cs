/*
 * Contract for an app run under an updater: it raises events to ask for update checks, signal
 * readiness or request a restart, and receives one callback per update outcome.
 */
using Melranex.Common.Classes;
using System;

namespace Melranex.Common.Interfaces{
    public interface IApplication{
        int Main(string[] args);
        int Terminate();
        string AppName { get; }
        Version AppVersion { get; }

        event EventHandler<AppReadyEventArgs> AppReady;
        event EventHandler<CheckForUpdatesEventArgs> CheckForUpdates;
        event EventHandler RequestRestart;

        void UpdateDownloaded(UpdateEventArgs updateEventArgs);
        void NoUpdatesFound();
        void UpdateFound(UpdateEventArgs updateEventArgs);
        void UpdateInstalled();
        void UpdateRequiresReboot();
        /// <summary>
        /// Unlike the other callbacks, this gets the UpdateInfo for the pending update.
        /// </summary>
        void UpdateRequiresAppShutdown(UpdateInfo e);
        void UpdateCancelled();
    }
}
