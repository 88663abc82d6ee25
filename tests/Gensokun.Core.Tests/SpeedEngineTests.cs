/*
 * Drives SpeedEngine through fake speed, pointer, edge and clock ports, then checks the system
 * speed, the tray states and any moves or scrolls it injects. Engine starts from AppSettings with
 * F as the fast key, applies the test's changes, and builds an EngineConfig from them. The engine
 * starts at the fake port's speed of 10 and reads time from the fake clock. Events are fed in
 * order because the engine tracks held keys, toggles and the time between samples. Tests advance
 * the clock by hand, and every tray change is collected in _tray.
 */
using Gensokun.Core.Engine;
using Gensokun.Core.Hooks;
using Gensokun.Core.Input;
using Gensokun.Core.Settings;

namespace Gensokun.Core.Tests;

public class SpeedEngineTests
{
    /// <summary>
    /// This is the generic Shift code; the first test shows that left Shift matches it too.
    /// </summary>
    private const int SlowKey = VirtualKeys.Shift;
    private const int FastKey = 0x46; // F

    private readonly FakeSpeedPort _speed = new(10);
    private readonly FakePointer _pointer = new();
    private readonly FakeEdge _edge = new();
    private readonly FakeClock _clock = new();
    private readonly List<TrayState> _tray = [];

    private SpeedEngine Engine(Action<AppSettings>? change = null)
    {
        var settings = new AppSettings();
        settings.Fast.VKey = FastKey;
        change?.Invoke(settings);
        // GetSpeed supplies the starting default, 10 here, which is the speed restored whenever a
        // mode ends.
        var engine = new SpeedEngine(_speed, _pointer, EngineConfig.From(settings), _speed.GetSpeed(), _clock.Read, _edge);
        engine.TrayStateChanged += _tray.Add;
        return engine;
    }

    private static KeyHookEvent Down(int vk) => new(vk, true);
    private static KeyHookEvent Up(int vk) => new(vk, false);
    /// <summary>
    /// 120 is one standard wheel notch.
    /// </summary>
    private static MouseHookEvent Wheel(int delta) => new(MouseEventKind.Wheel, 0, 0, delta, false);
    private static MouseHookEvent Move(int x, int y, bool injected = false) => new(MouseEventKind.Move, x, y, 0, injected);

    [Fact]
    public void HoldingTheSlowKeySlowsUntilItIsReleased()
    {
        var engine = Engine();
        Assert.False(engine.HandleKey(Down(0xA0))); // left Shift counts as Shift, and passes through
        // With default settings the slow speed is 3, against the normal 10.
        Assert.Equal(3, _speed.Speed);
        Assert.True(engine.IsHotkeySlowActive);
        engine.HandleKey(Down(0xA0)); // auto-repeat
        engine.HandleKey(Up(0xA0));
        Assert.Equal(10, _speed.Speed);
        // The auto-repeat press adds no second Slow entry.
        Assert.Equal([TrayState.Slow, TrayState.Normal], _tray);
    }

    [Fact]
    public void ToggleModeSlowsOnOnePressAndRestoresOnTheNext()
    {
        var engine = Engine(s => s.Slow.ToggleMode = true);
        engine.HandleKey(Down(SlowKey));
        // In toggle mode the release does not restore the speed; only the next press does.
        engine.HandleKey(Up(SlowKey));
        Assert.Equal(TrayState.Slow, engine.CurrentTrayState);
        engine.HandleKey(Down(SlowKey));
        Assert.Equal(TrayState.Normal, engine.CurrentTrayState);
        Assert.Equal(10, _speed.Speed);
    }

    [Fact]
    public void FastKeyRaisesTheSpeed()
    {
        var engine = Engine(s => s.Fast.Enabled = true);
        engine.HandleKey(Down(FastKey));
        // With default fast settings the speed goes from 10 to 16.
        Assert.Equal(16, _speed.Speed);
        Assert.Equal(TrayState.Fast, engine.CurrentTrayState);
    }

    [Fact]
    public void BoostScalesPhysicalMovesAndLeavesInjectedOnes()
    {
        var engine = Engine(s => { s.Fast.Enabled = true; s.BoostLevel = 2; });
        engine.HandleKey(Down(FastKey));
        // With a boost level the system speed stays at 10, and physical moves are instead
        // swallowed and replayed further along.
        Assert.Equal(10, _speed.Speed);
        Assert.True(engine.HandleMouse(Move(103, 100)));
        // The move to x 103 is replayed as a move to x 148, with y left at 100.
        Assert.Equal([(148, 100)], _pointer.Moves);
        // The injected move at the replayed spot passes through, so the engine does not boost its
        // own output.
        Assert.False(engine.HandleMouse(Move(148, 100, injected: true)));
        engine.HandleKey(Up(FastKey));
        // After the release, moves are no longer handled and the pointer records nothing new.
        Assert.False(engine.HandleMouse(Move(103, 100)));
        Assert.Single(_pointer.Moves);
    }

    [Fact]
    public void CtrlAltWheelShowsTheSpeedFirstThenStepsTheDefaultWithinOneToTwenty()
    {
        var engine = Engine();
        var osd = new List<int>();
        engine.SpeedOsdRequested += (speed, _, _) => osd.Add(speed);
        // These are left Ctrl and then left Alt.
        engine.HandleKey(Down(0xA2));
        engine.HandleKey(Down(0xA4));
        // The first tick only requests the display at 10 and leaves the default alone.
        engine.HandleMouse(Wheel(120));
        Assert.Equal(10, engine.DefaultSpeed);
        for (var i = 0; i < 12; i++)
        {
            // Each later tick comes 100 ms after the last one, so it falls inside the session and
            // steps the default by one.
            _clock.Now += 100;
            engine.HandleMouse(Wheel(120));
        }
        Assert.Equal(20, engine.DefaultSpeed);
        Assert.Equal(20, _speed.Speed);
        // The first tick shows 10, the next ten step from 11 to 20, and the last two stay clamped
        // at 20 but are still shown.
        Assert.Equal([10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 20, 20], osd);

        // A pause longer than a session starts over with the display only.
        _clock.Now += SpeedEngine.WheelSessionMs + 1;
        engine.HandleMouse(Wheel(-120));
        // After the pause, the downward tick only shows the speed, so the default stays at 20.
        Assert.Equal(20, engine.DefaultSpeed);
    }

    [Fact]
    public void CtrlAltWheelIsIgnoredWhenTheFeatureIsOff()
    {
        var engine = Engine(s => s.WheelSpeedChangeEnabled = false);
        var osd = 0;
        engine.SpeedOsdRequested += (_, _, _) => osd++;
        engine.HandleKey(Down(VirtualKeys.Control));
        engine.HandleKey(Down(VirtualKeys.Alt));
        engine.HandleMouse(Wheel(120));
        Assert.Equal(0, osd);
    }

    [Fact]
    public void ResetToNormalForgetsHeldKeys()
    {
        var engine = Engine();
        var osd = 0;
        engine.SpeedOsdRequested += (_, _, _) => osd++;
        engine.HandleKey(Down(VirtualKeys.Control));
        engine.HandleKey(Down(VirtualKeys.Alt));
        // The reset treats Ctrl and Alt as released, so the two quick ticks below neither show nor
        // step the speed.
        engine.ResetToNormal();
        engine.HandleMouse(Wheel(120));
        _clock.Now += 100;
        engine.HandleMouse(Wheel(120));
        Assert.Equal(10, engine.DefaultSpeed);
        Assert.Equal(0, osd);
    }

    [Fact]
    public void SwitchingShortcutsEndSlowMode()
    {
        var engine = Engine(s => s.Slow.VKey = VirtualKeys.Control);
        engine.HandleKey(Down(VirtualKeys.Control));
        Assert.Equal(3, _speed.Speed);
        // Adding Alt to the held Control turns it into a different shortcut, which ends slow mode.
        engine.HandleKey(Down(VirtualKeys.Alt));
        Assert.Equal(10, _speed.Speed);
        Assert.Equal(TrayState.Normal, engine.CurrentTrayState);
    }

    [Fact]
    public void WindowEdgeSlowsSlowMovesNearTheEdgeOnly()
    {
        var engine = Engine(s => { s.WindowEdgeSlowEnabled = true; s.WindowEdgeSlowThreshold = 500; });
        _edge.Near = true;
        // A single sample gives no velocity; the next one comes 20 ms later.
        engine.HandleMouse(Move(0, 0));
        _clock.Now += 20;
        engine.HandleMouse(Move(3, 4)); // 250 px/s
        // 5 px in 20 ms is under the 500 threshold, so the edge slows to 3 without counting as the
        // hotkey.
        Assert.Equal(3, _speed.Speed);
        Assert.False(engine.IsHotkeySlowActive);

        _clock.Now += 20;
        engine.HandleMouse(Move(33, 44)); // 2500 px/s
        // 50 px in 20 ms is above the threshold, so the speed returns to 10.
        Assert.Equal(10, _speed.Speed);

        // A held hotkey is never overridden by the edge.
        engine.HandleKey(Down(SlowKey));
        _clock.Now += 20;
        engine.HandleMouse(Move(34, 44));
        _clock.Now += 20;
        // 100 px in 20 ms is 5000 px/s, well above the threshold, yet the held key keeps the speed
        // at 3.
        engine.HandleMouse(Move(134, 44));
        Assert.True(engine.IsHotkeySlowActive);
        Assert.Equal(3, _speed.Speed);
    }

    [Fact]
    public void WindowEdgeNeedsTwoRecentSamples()
    {
        var engine = Engine(s => s.WindowEdgeSlowEnabled = true);
        _edge.Near = true;
        engine.HandleMouse(Move(0, 0));
        // Samples 300 ms apart do not give a velocity, so the slow movement does not slow
        // anything.
        _clock.Now += 300;
        engine.HandleMouse(Move(1, 0));
        Assert.Equal(10, _speed.Speed);
    }

    [Fact]
    public void GlobalWheelSettingsReverseAndScaleTheTick()
    {
        var engine = Engine(s => { s.WheelDirectionReversed = true; s.WheelScrollAmount = 1; s.WheelInertiaEnabled = true; });
        // A 120 tick at 1 line of the usual 3 gives 40, and reversal makes it -40; the true flag
        // comes with inertia being on.
        Assert.True(engine.HandleMouse(Wheel(120)));
        Assert.Equal([(-40, true)], _pointer.Scrolls);
        // Injected ticks pass through untouched.
        Assert.False(engine.HandleMouse(Wheel(120) with { Injected = true }));
        Assert.Single(_pointer.Scrolls);
    }

    [Fact]
    public void UnchangedWheelTicksPassThrough()
    {
        var engine = Engine();
        // Default settings change nothing, so the engine leaves the tick to the system and injects
        // nothing.
        Assert.False(engine.HandleMouse(Wheel(120)));
        Assert.Empty(_pointer.Scrolls);
    }

    [Fact]
    public void SuspendRestoresTheDefaultAndIgnoresKeysAndWheel()
    {
        var engine = Engine(s => s.WheelDirectionReversed = true);
        engine.HandleKey(Down(SlowKey));
        // Suspending while Slow is held restores 10 at once.
        engine.SetSuspended(true);
        Assert.Equal(10, _speed.Speed);
        Assert.Equal(TrayState.Disabled, engine.CurrentTrayState);
        engine.HandleKey(Up(SlowKey));
        // Neither the release nor a fresh press slows the speed while suspended.
        engine.HandleKey(Down(SlowKey));
        Assert.Equal(10, _speed.Speed);
        // Reversal is configured, yet the tick still passes through while suspended.
        Assert.False(engine.HandleMouse(Wheel(120)));
        engine.SetSuspended(false);
        Assert.Equal(TrayState.Normal, engine.CurrentTrayState);
    }

    [Fact]
    public void OnlyARealConfigChangeResetsAHeldState()
    {
        // The two configs differ only in the rule's scroll amount, so calls with the same amount
        // give equal configs.
        AppSettings With(int amount)
        {
            var s = new AppSettings { WheelAppScope = WheelScope.Exclude, WheelInertiaEnabled = true };
            s.WheelAppRules.Add(new WheelAppRule { Process = "a.exe", ScrollAmount = amount });
            return s;
        }
        var engine = Engine();
        engine.UpdateConfig(EngineConfig.From(With(2)));
        engine.HandleKey(Down(SlowKey));
        // An equal config keeps the held Slow state and stops nothing on the pointer.
        engine.UpdateConfig(EngineConfig.From(With(2)));
        Assert.Equal(TrayState.Slow, engine.CurrentTrayState);
        Assert.Equal(0, _pointer.Stops);

        // A changed amount ends the held state, restores 10, and stops the pointer once.
        engine.UpdateConfig(EngineConfig.From(With(4)));
        Assert.Equal(TrayState.Normal, engine.CurrentTrayState);
        Assert.Equal(10, _speed.Speed);
        Assert.Equal(1, _pointer.Stops);
    }
}
