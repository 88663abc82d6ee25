using Gensokun.Core.Engine;
using Gensokun.Core.Hooks;
using Gensokun.Core.Settings;

namespace Gensokun.Core.Tests;

public sealed class GensokunControllerTests : IDisposable
{
    /// <summary>
    /// A new file for each test instance keeps tests from sharing saved settings; Dispose deletes
    /// it.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), "gensokun-tests-" + Guid.NewGuid().ToString("N") + ".json");
    /// <summary>
    /// Starts at 7, not 10, so a restored default is told apart from the slow value 3.
    /// </summary>
    private readonly FakeSpeedPort _speed = new(7);

    public void Dispose() => File.Delete(_file);

    private (GensokunController, SettingsService) Create()
    {
        var settings = new SettingsService(_file);
        return (new GensokunController(settings, _speed, new FakePointer(), new FakeEdge()), settings);
    }

    [Fact]
    public void SettingsChangesReachTheEngine()
    {
        var (controller, settings) = Create();
        var slowKey = settings.Current.Slow.VKey!.Value;
        var tray = new List<TrayState>();
        controller.TrayStateChanged += tray.Add;

        // The new slow speed of 5 must apply at the next key press without rebuilding the
        // controller.
        settings.Update(s => s.Slow.Speed = 5);
        controller.Engine.HandleKey(new KeyHookEvent(slowKey, true));
        Assert.Equal(5, _speed.Speed);
        Assert.True(controller.IsHotkeySlowActive);

        settings.Update(s => s.Enabled = false);
        Assert.Equal(TrayState.Disabled, controller.CurrentTrayState);
        // Disabling restores the captured default of 7 and reports Disabled through the event as
        // well.
        Assert.Equal(7, _speed.Speed);
        Assert.Equal(TrayState.Disabled, tray[^1]);
    }

    [Fact]
    public void DisabledSettingsStartSuspended()
    {
        var settings = new SettingsService(_file);
        settings.Update(s => s.Enabled = false);
        var controller = new GensokunController(settings, _speed, new FakePointer(), new FakeEdge());
        Assert.Equal(TrayState.Disabled, controller.CurrentTrayState);
    }

    [Fact]
    public void DisposeRestoresTheDefaultSpeedAndStopsListening()
    {
        var (controller, settings) = Create();
        controller.Engine.HandleKey(new KeyHookEvent(settings.Current.Slow.VKey!.Value, true));
        Assert.Equal(3, _speed.Speed);
        controller.Dispose();
        Assert.Equal(7, _speed.Speed);
        // After Dispose the controller no longer follows settings changes, so its tray state stays
        // Normal.
        settings.Update(s => s.Enabled = false);
        Assert.Equal(TrayState.Normal, controller.CurrentTrayState);
    }
}
