/*
 * Starts the WinUI application only after acquiring a named single-instance lock. When launched
 * with --restart it waits up to ten seconds for that lock, and it records the flag for the app to
 * read.
 */
using System;
using System.Linq;
using System.Threading;
using Gensokun.Core.SystemIntegration;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using WinRT;

namespace Gensokun.App;

public static class Program
{
    internal static bool ReopenSettingsOnLaunch { get; private set; }

    [STAThread]
    private static void Main(string[] args)
    {
        var reopenSettings = args.Contains("--restart");
        // The using keeps the lock held until Application.Start returns at app exit.
        using var single = reopenSettings
            ? SingleInstance.TryAcquire("MouseCursor_Gensokun", TimeSpan.FromSeconds(10))
            : SingleInstance.TryAcquire("MouseCursor_Gensokun");
        if (single is null)
        {
            return;
        }

        ReopenSettingsOnLaunch = reopenSettings;
        ComWrappersSupport.InitializeComWrappers();
        Application.Start(p =>
        {
            var context = new DispatcherQueueSynchronizationContext(DispatcherQueue.GetForCurrentThread());
            SynchronizationContext.SetSynchronizationContext(context);
            _ = new App();
        });
    }
}
