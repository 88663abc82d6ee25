using Microsoft.Win32;
using Windows.ApplicationModel;

namespace Gensokun.App;

/// <summary>
/// Login startup registration:
/// - MSIX (StartupTask): the `StartupTask` declaration in Package.appxmanifest.
/// - Portable (Registry): HKCU\...\Run.
/// Both are per-user autoruns (no admin).
/// </summary>
public static class StartupService
{
    private const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
    private const string ValueName = "Gensokun";
    // The StartupTask entry id in Package.appxmanifest (MSIX packaging only).
    private const string StartupTaskId = "GensokunStartup";

    /// Apply registration for this process's current mode. Returns the effective enabled state.
    /// With requestEnable = false the current state is only reported; no enable request is made.
    public static async Task<bool> ApplyAsync(bool enabled, bool requestEnable = true)
    {
        if (!IsPackaged())
        {
            return ApplyRegistry(enabled);
        }

        try
        {
            StartupTask task = await StartupTask.GetAsync(StartupTaskId);
            if (!enabled)
            {
                if (task.State == StartupTaskState.Enabled)
                {
                    task.Disable();
                }
                // Disable cannot turn off a policy-enabled task, so EnabledByPolicy still reports
                // true here.
                return task.State == StartupTaskState.EnabledByPolicy;
            }

            // Already on, whether by the user or by policy, so no request is made.
            if (task.State is StartupTaskState.Enabled or StartupTaskState.EnabledByPolicy)
            {
                return true;
            }
            // Only the plain Disabled state goes on to an enable request; states set by the user
            // or by policy are reported as off and left alone.
            if (!requestEnable || task.State is StartupTaskState.DisabledByUser or StartupTaskState.DisabledByPolicy)
            {
                return false;
            }
            StartupTaskState result = await task.RequestEnableAsync();
            return result is StartupTaskState.Enabled or StartupTaskState.EnabledByPolicy;
        }
        catch
        {
            // The manifest declaration is missing or rejected: report not enabled.
            return false;
        }
    }

    private static bool ApplyRegistry(bool enabled)
    {
        try
        {
            using RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKeyPath);
            if (enabled)
            {
                string? exe = Environment.ProcessPath;
                if (exe != null)
                {
                    // Quoting keeps a path with spaces read as one command at sign-in.
                    key.SetValue(ValueName, $"\"{exe}\"");
                }
            }
            else
            {
                key.DeleteValue(ValueName, throwOnMissingValue: false);
            }
            // Returns the requested state even when ProcessPath is null and nothing was written.
            return enabled;
        }
        catch (UnauthorizedAccessException)
        {
            // Only access denial is caught; other registry errors reach the caller.
            return false;
        }
    }

    // Package.Current throws when the process has no package identity (portable mode).
    private static bool IsPackaged()
    {
        try
        {
            _ = Package.Current.Id;
            return true;
        }
        catch
        {
            return false;
        }
    }
}
