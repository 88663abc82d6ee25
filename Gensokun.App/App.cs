using Gensokun.App.Shell;
using Gensokun.Core;
using Gensokun.Core.Engine;
using Gensokun.Core.Settings;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Gensokun.App;

public partial class App : Application
{
    public static string AppDisplayName => Strings.Get("App_Name");
    public bool IsExiting { get; private set; }

    private SettingsService _settings = null!;
    private GensokunController _controller = null!;
    private ShellThread _shell = null!;
    private MainWindow? _window;
    private DispatcherQueue _dispatcher = null!;

    public App()
    {
        InitializeComponent();
        // The controller is only assigned in OnLaunched, so the null-conditional call keeps a
        // crash before launch from throwing again; any crash after it puts the pointer back to
        // normal.
        AppDomain.CurrentDomain.UnhandledException += (_, _) => _controller?.ResetToNormal();
        this.UnhandledException += (_, _) => _controller?.ResetToNormal();
    }

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        _dispatcher = DispatcherQueue.GetForCurrentThread();

        _settings = new SettingsService();
        // A missing settings file marks the first run. It decides the save below and the settings
        // window shown at the end.
        var firstRun = !_settings.LoadedFromFile;
        if (firstRun)
        {
            // Persist the generated default configuration on first launch so
            // it exists on disk.
            _settings.Save();
        }
        Strings.SetLanguage(_settings.Current.Language);
        // Not awaited, so launch goes on while the startup registration is checked.
        _ = ReconcileStartupRegistrationAsync();
        _controller = new GensokunController(_settings);
        _shell = new ShellThread(ShellStrings.Load());
        // All handlers are attached before either Start call, so state changes raised during start
        // reach the tray and the magnifier.
        _controller.TrayStateChanged += state =>
        {
            _shell.UpdateTray(state);
            UpdateMagnifier(state);
        };
        _controller.SpeedOsdRequested += (speed, _, _) => _shell.ShowOsd(speed);
        _settings.Changed += settings =>
        {
            UpdateMagnifier(_controller.CurrentTrayState);
            _shell.UpdateFeatures(GetShellFeatureFlags(settings));
        };

        // The shell raises these on its own thread. Work that touches settings or windows is
        // queued onto the UI dispatcher.
        _shell.OpenSettingsRequested += () => Dispatch(ShowSettingsWindow);
        _shell.ToggleEnabledRequested += () => Dispatch(() =>
            _settings.Update(s => s.Enabled = !s.Enabled));
        _shell.ToggleFeatureRequested += feature => Dispatch(() => ToggleFeature(feature));
        _shell.ExitRequested += () => Dispatch(ExitApp);
        _shell.RestoreDefaultsRequested += () => _controller?.ResetToNormal();
        _shell.Start(_controller.CurrentTrayState, GetShellFeatureFlags(_settings.Current));

        string? hookError = null;
        try
        {
            _controller.Start();
        }
        catch (InvalidOperationException e)
        {
            hookError = e.Message;
        }

        if (firstRun || hookError != null || Program.ReopenSettingsOnLaunch)
        {
            // The window must exist first because the error dialog takes its XamlRoot.
            ShowSettingsWindow();
            if (hookError != null) _ = ShowHookErrorAsync(hookError);
        }
    }

    public void Restart()
    {
        var path = Environment.ProcessPath;
        // With no executable path, nothing is relaunched and this instance stays open.
        if (path == null) return;

        try
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(path)
            {
                UseShellExecute = true,
                Arguments = "--restart"
            });
        }
        catch
        {
            // If the new process cannot start, this one stays open so the app never ends up with
            // no instance running.
            return;
        }

        ExitApp();
    }

    private void Dispatch(Action action) =>
        _dispatcher.TryEnqueue(() => action());

    private static ShellFeatureFlags GetShellFeatureFlags(AppSettings settings)
    {
        var flags = ShellFeatureFlags.None;
        if (settings.Slow.Enabled) flags |= ShellFeatureFlags.Slow;
        if (settings.WindowEdgeSlowEnabled) flags |= ShellFeatureFlags.WindowEdgeSlow;
        if (settings.Fast.Enabled) flags |= ShellFeatureFlags.Fast;
        if (settings.WheelDirectionReversed) flags |= ShellFeatureFlags.WheelReverse;
        if (settings.WheelInertiaEnabled) flags |= ShellFeatureFlags.WheelInertia;
        if (settings.MagnifierEnabled) flags |= ShellFeatureFlags.Magnifier;
        if (settings.WheelAppScope != WheelScope.Include) flags |= ShellFeatureFlags.WheelTogglesEnabled;
        return flags;
    }

    private void ToggleFeature(ShellFeature feature)
    {
        _settings.Update(settings =>
        {
            switch (feature)
            {
                case ShellFeature.Slow: settings.Slow.Enabled = !settings.Slow.Enabled; break;
                case ShellFeature.WindowEdgeSlow: settings.WindowEdgeSlowEnabled = !settings.WindowEdgeSlowEnabled; break;
                case ShellFeature.Fast: settings.Fast.Enabled = !settings.Fast.Enabled; break;
                case ShellFeature.WheelReverse: settings.WheelDirectionReversed = !settings.WheelDirectionReversed; break;
                case ShellFeature.WheelInertia: settings.WheelInertiaEnabled = !settings.WheelInertiaEnabled; break;
                case ShellFeature.Magnifier: settings.MagnifierEnabled = !settings.MagnifierEnabled; break;
            }
        });
    }

    private async Task ReconcileStartupRegistrationAsync()
    {
        var configured = _settings.Current.RunAtStartup;
        var actual = await StartupService.ApplyAsync(configured);
        // The registration actually applied wins, so settings match the real state when applying
        // fails.
        if (configured != actual)
        {
            _settings.Update(s => s.RunAtStartup = actual);
        }
    }

    private void UpdateMagnifier(TrayState state)
    {
        // The magnifier follows only hotkey-triggered slow mode, not other causes of the Slow tray
        // state.
        if (state == TrayState.Slow && _controller?.IsHotkeySlowActive == true && _settings.Current.MagnifierEnabled)
        {
            // An unset rectangular option counts as false.
            _shell?.ShowMagnifier(_settings.Current.MagnifierZoom, _settings.Current.MagnifierSize, _settings.Current.MagnifierRectangular ?? false, _settings.Current.MagnifierPreferredMonitorId, _settings.Current.MagnifierDelayMs);
        }
        else
        {
            _shell?.HideMagnifier();
        }
    }

    private void ShowSettingsWindow()
    {
        // The window is created once and reused on later requests.
        _window ??= new MainWindow(_settings, _controller);
        _window.ShowAndActivate();
    }

    private async Task ShowHookErrorAsync(string message)
    {
        // A window shown just now has no XamlRoot until its content has loaded.
        var content = _window!.Content;
        if (content.XamlRoot == null)
        {
            var loaded = new TaskCompletionSource();
            ((FrameworkElement)content).Loaded += (_, _) => loaded.TrySetResult();
            await loaded.Task;
        }
        var dialog = new ContentDialog
        {
            Title = Strings.Get("HookError_Title"),
            Content = new TextBlock
            {
                Text = Strings.Format("HookError_Body", message),
                TextWrapping = TextWrapping.Wrap
            },
            CloseButtonText = Strings.Get("Common_Ok"),
            XamlRoot = content.XamlRoot
        };
        try
        {
            await dialog.ShowAsync();
        }
        catch (InvalidOperationException)
        {
            // Another dialog is already showing.
        }
    }

    private void ExitApp()
    {
        // Restart and the tray menu can both reach this, and the guard makes the shutdown run only
        // once.
        if (IsExiting) return;
        IsExiting = true;
        _controller?.Dispose();
        _shell?.Dispose();
        _window?.Close();
        Exit();
    }
}
