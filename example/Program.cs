// An example of a caller: an app's own update manager implementing IUpdateManager, and a Main that
// subscribes to its events, stands in for the app's signature verifier and returns its exit code.
using System;
using Melranex.Common.Classes;
using Melranex.Common.Consts;
using Melranex.Common.Interfaces;
using Melranex.Common.Validation.FileSigning.Enums;

namespace Melranex.Common.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Accepts two parseable versions plus an optional verdict that must exactly match a
            // FileSignatureVerificationResult member name; Enum.IsDefined on a string is
            // case-sensitive, so "1.0 2.0 Success" passes but "1.0 2.0 success" prints the usage
            // text.
            if (args.Length < 2 || !Version.TryParse(args[0], out var current) || !Version.TryParse(args[1], out var available)
                || (args.Length > 2 && !Enum.IsDefined(typeof(FileSignatureVerificationResult), args[2])))
            {
                Console.WriteLine("usage: dotnet run --project example -- <current-version> <available-version> [<verdict>]");
                // Bad arguments return before any manager is created or any event fires.
                return UpdateExitCode.UnknownError;
            }

            // Starts as UnknownError so Main still returns a code if UpdateManagerFinished never
            // fires; the finished handler overwrites it.
            var exitCode = UpdateExitCode.UnknownError;
            var manager = new ExampleUpdateManager(available);
            manager.NoUpdatesFound += (sender, e) => Console.WriteLine("NoUpdatesFound");
            manager.UpdateFound += (sender, e) => Console.WriteLine($"UpdateFound {e.UpdateInfo.Version}");
            // With no verdict argument the handler leaves Result at NotChecked, so the manager
            // ends with FileSignatureVerificationError.
            manager.FileSignatureCheckRequired += (sender, e) =>
            {
                if (args.Length > 2)
                {
                    // Enum.Parse cannot fail here because the argument check already confirmed the
                    // name is defined.
                    e.Result = (FileSignatureVerificationResult)Enum.Parse(typeof(FileSignatureVerificationResult), args[2]);
                }
                Console.WriteLine($"FileSignatureCheckRequired {e.FilePath} {e.Result}");
            };
            manager.UpdateDownloaded += (sender, e) => Console.WriteLine($"UpdateDownloaded {e.UpdateInfo.Version}");
            manager.AppShutdownRequired += (sender, e) => Console.WriteLine($"AppShutdownRequired {e.Version}");
            manager.UpdateManagerFinished += (sender, e) =>
            {
                exitCode = e.ExitCode;
                Console.WriteLine($"UpdateManagerFinished {e.ExitCode}");
            };

            // Run raises every event synchronously before it returns, so the next line reads the
            // code from the last Finish call.
            manager.Run("Example", current);
            return exitCode;
        }
    }

    /// <summary>
    /// Compares the app's version with one fixed available version and raises UpdateFound,
    /// FileSignatureCheckRequired, UpdateDownloaded and AppShutdownRequired in that order, ending
    /// with UpdateManagerFinished.
    /// </summary>
    public class ExampleUpdateManager : IUpdateManager
    {
        private readonly Version _available;
        /// <summary>
        /// Set by Run, so Run must come before CheckForUpdates for the comparison to use the app's
        /// version.
        /// </summary>
        private Version _current;

        public ExampleUpdateManager(Version available)
        {
            _available = available;
        }

        public event EventHandler<UpdateEventArgs> UpdateDownloaded;
        public event EventHandler NoUpdatesFound;
        public event EventHandler<UpdateEventArgs> UpdateFound;
        public event EventHandler<FileSignatureCheckEventArgs> FileSignatureCheckRequired;
        public event EventHandler<UpdateManagerFinishedEventArgs> UpdateManagerFinished;
        public event EventHandler<UpdateInfo> AppShutdownRequired;

        public void Run(string productName, Version currentAppVersion)
        {
            _current = currentAppVersion;
            CheckForUpdates();
        }

        public void Stop()
        {
            // Only reports UpdateCancelled through UpdateManagerFinished; no other state changes.
            Finish(UpdateExitCode.UpdateCancelled);
        }

        public void CheckForUpdates(string channelToCheck = "")
        {
            // Equal versions mean no update: current 2.0 with available 2.0 gives NoUpdatesFound,
            // then OK. Version also compares unset parts, so available 2.0 is lower than current
            // 2.0.0.
            if (_available <= _current)
            {
                NoUpdatesFound?.Invoke(this, EventArgs.Empty);
                Finish(UpdateExitCode.OK);
                return;
            }

            var update = new UpdateInfo(_available);
            UpdateFound?.Invoke(this, new UpdateEventArgs(update));
            var check = new FileSignatureCheckEventArgs($"update-{_available}.bin");
            // Handlers share this one args object, so the Result read afterwards is whatever the
            // last handler wrote.
            FileSignatureCheckRequired?.Invoke(this, check);
            // Any result other than Success, including NotChecked when no handler answers, skips
            // the download and shutdown events.
            if (check.Result != FileSignatureVerificationResult.Success)
            {
                Finish(UpdateExitCode.FileSignatureVerificationError);
                return;
            }

            UpdateDownloaded?.Invoke(this, new UpdateEventArgs(update));
            // UpdateInfo derives from EventArgs, so it is passed directly as the event arguments.
            AppShutdownRequired?.Invoke(this, update);
            Finish(UpdateExitCode.OK);
        }

        /// <summary>
        /// Every path through CheckForUpdates calls this exactly once, so UpdateManagerFinished is
        /// always the last event of a check.
        /// </summary>
        private void Finish(int exitCode)
        {
            UpdateManagerFinished?.Invoke(this, new UpdateManagerFinishedEventArgs(exitCode));
        }
    }
}
