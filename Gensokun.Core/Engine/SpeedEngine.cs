using Gensokun.Core.Hooks;
using Gensokun.Core.Input;

namespace Gensokun.Core.Engine;

/// <summary>
/// High/low-speed state machine. Pure .NET (no P/Invoke): the speed value is applied through
/// <see cref="IMouseSpeedPort"/>, so the platform-specific implementation can be swapped.
/// </summary>
public sealed class SpeedEngine
{
    /// <summary>Wheel ticks closer together than this (ms) continue a Ctrl+Alt speed-change session.</summary>
    public const long WheelSessionMs = 1500;

    private const int TabVKey = 9;

    private readonly object _gate = new();
    private readonly IMouseSpeedPort _speed;
    private readonly IPointerInjector _pointer;
    private readonly IWindowEdgePort _windowEdge;
    private readonly Func<long> _clock;
    private readonly HashSet<int> _held = new();

    private EngineConfig _config;
    private State _state = State.Normal;
    private bool _suspended;
    private bool _boosting;
    private int _defaultSpeed;

    /// <summary>Raised when the tray state should change.</summary>
    public event Action<TrayState>? TrayStateChanged;
    /// <summary>Raised when Ctrl+Alt+wheel changes the default speed.</summary>
    public event Action<int>? DefaultSpeedChanged;
    /// <summary>Raised on a valid Ctrl+Alt+wheel so the platform layer can show the speed OSD.</summary>
    public event Action<int, int, int>? SpeedOsdRequested;

    /// <summary>
    /// Halving keeps the subtraction in the session check from overflowing, so the first
    /// Ctrl+Alt+wheel tick always opens a new session.
    /// </summary>
    private long _lastWheelAt = long.MinValue / 2; // well into the past, for the first event
    private (int X, int Y, long At)? _lastMoveSample;

    public SpeedEngine(IMouseSpeedPort speedPort, IPointerInjector pointer, EngineConfig config, int defaultSpeed, Func<long>? clock = null, IWindowEdgePort? windowEdge = null)
    {
        _speed = speedPort;
        _pointer = pointer;
        _windowEdge = windowEdge ?? NullWindowEdgePort.Instance;
        _config = config;
        // Clamped to 1–20, the same range the speed port accepts.
        _defaultSpeed = Math.Clamp(defaultSpeed, 1, 20);
        // All timing here (250 ms edge samples, 1500 ms wheel sessions) is in milliseconds from
        // this clock.
        _clock = clock ?? (() => Environment.TickCount64);
    }

    public int DefaultSpeed { get { lock (_gate) return _defaultSpeed; } }
    public TrayState CurrentTrayState { get { lock (_gate) return TrayStateOf(_state, _suspended); } }

    /// <summary>Slow behaviour is momentarily active, for per-process wheel-inertia suppression.</summary>
    public bool IsHotkeySlowActive
    {
        get
        {
            lock (_gate)
                return !_suspended && _state is State.SlowHeld or State.SlowToggled;
        }
    }

    public void UpdateConfig(EngineConfig config)
    {
        TrayState? notify = null;
        var stopInertia = false;
        lock (_gate)
        {
            // Record equality: an unchanged config keeps any held or toggled state.
            if (_config == config) return;
            // A wheel policy change can stop inertia injection for the target process. The
            // remainder of a previously-injected glide must not keep moving it against the user's
            // wishes.
            stopInertia = _config.WheelPolicy.CanInjectInertia && !_config.WheelPolicy.Equals(config.WheelPolicy);
            _config = config;
            _lastMoveSample = null;
            // Any real config change cancels slow, fast or boost and reapplies the default speed.
            notify = RestoreDefaultLocked();
        }
        if (stopInertia) _pointer.StopWheelInertia();
        Notify(notify);
    }

    /// <summary>Goes to normal when suspended, and applies the default speed when the suspend clears.</summary>
    public void SetSuspended(bool suspended)
    {
        TrayState? notify = null;
        var stopInertia = false;
        lock (_gate)
        {
            if (_suspended == suspended) return;
            _suspended = suspended;
            stopInertia = suspended;
            StopBoostLocked();
            // Runs both when entering and when leaving suspension, so either way the pointer ends
            // up at the default speed.
            _speed.SetSpeed(_defaultSpeed);
            _state = State.Normal;
            _lastMoveSample = null;
            // When the disable flag turns off, speed goes back to normal.
            notify = TrayStateOf(_state, _suspended);
        }
        if (stopInertia) _pointer.StopWheelInertia();
        Notify(notify);
    }

    /// <summary>Fail-safe: called by the keyboard hook watchdog. Returns the state to normal.</summary>
    public void ResetToNormal()
    {
        TrayState? notify;
        lock (_gate)
        {
            _lastMoveSample = null;
            _held.Clear();
            notify = RestoreDefaultLocked();
        }
        // Stop after releasing the engine lock so the inertia scheduler's own locking can never
        // chain with the engine lock.
        _pointer.StopWheelInertia();
        Notify(notify);
    }

    /// <summary>Handles keys; returns true to swallow the event. Never swallows shortcuts.</summary>
    public bool HandleKey(KeyHookEvent e)
    {
        // Keys are tracked as held even while suspended; the original key always reaches the app.
        var vk = VirtualKeys.Normalize(e.VKey);
        TrayState? notify = null;

        lock (_gate)
        {
            if (e.IsDown)
            {
                // Add returns false on auto-repeat, so holding a key never re-toggles or
                // re-applies a speed.
                if (_held.Add(vk) && !_suspended)
                    notify = OnFirstKeyDownLocked(vk);
            }
            else
            {
                _held.Remove(vk);
                // Only held modes end on release; toggled modes ignore key-up and wait for the
                // next press.
                if (!_suspended
                    && ((_state == State.SlowHeld && vk == _config.SlowVKey)
                        || (_state == State.FastHeld && vk == _config.FastVKey)))
                {
                    notify = RestoreDefaultLocked();
                }
            }
        }

        Notify(notify);
        return false;
    }

    private TrayState? OnFirstKeyDownLocked(int vk)
    {
        var c = _config;

        // Two of Ctrl, Alt and Tab held together (switching shortcuts) return to normal first.
        if (vk == VirtualKeys.Control && (IsHeldLocked(VirtualKeys.Alt) || IsHeldLocked(TabVKey))
            || vk == VirtualKeys.Alt && (IsHeldLocked(VirtualKeys.Control) || IsHeldLocked(TabVKey))
            || vk == TabVKey && (IsHeldLocked(VirtualKeys.Control) || IsHeldLocked(VirtualKeys.Alt)))
        {
            return RestoreDefaultLocked();
        }

        TrayState? notify = null;

        if (c.SlowEnabled && vk == c.SlowVKey)
        {
            // In toggle mode a second press returns to the default speed.
            if (c.SlowToggleMode && _state == State.SlowToggled)
            {
                notify = RestoreDefaultLocked();
            }
            else
            {
                StopBoostLocked();
                _speed.SetSpeed(c.SlowSpeed);
                _state = c.SlowToggleMode ? State.SlowToggled : State.SlowHeld;
                notify = TrayState.Slow;
            }
        }

        // Not an else: when both keys are the same, this block runs after the slow one and its
        // state wins.
        if (c.FastEnabled && vk == c.FastVKey)
        {
            if (c.FastToggleMode && _state == State.FastToggled)
            {
                notify = RestoreDefaultLocked();
            }
            else
            {
                // Boost keeps the default speed and enlarges each physical move instead of raising
                // the system speed.
                if (c.BoostLevel > 0)
                    StartBoostLocked();
                else
                {
                    StopBoostLocked();
                    _speed.SetSpeed(c.FastSpeed);
                }
                _state = c.FastToggleMode ? State.FastToggled : State.FastHeld;
                notify = TrayState.Fast;
            }
        }

        return notify;
    }

    /// <summary>Handles mouse events; returns true to swallow the event.</summary>
    public bool HandleMouse(MouseHookEvent e)
    {
        var swallow = false;
        (int Speed, int X, int Y)? notifyOsd = null;
        int? notifyDefault = null;
        TrayState? notifyState = null;

        lock (_gate)
        {
            switch (e.Kind)
            {
                case MouseEventKind.Move:
                    if (_boosting && !e.Injected)
                    {
                        // Re-issue the physical movement scaled by the boost multiplier and
                        // swallow the original when the injected move succeeds.
                        var pos = _pointer.GetCursorPos();
                        // The hook reports the target before the cursor moves, so the difference
                        // is the physical step. At level 2, a 3 px step right becomes a 48 px
                        // injected move.
                        var dx = e.X - pos.X;
                        var dy = e.Y - pos.Y;
                        var boost = BoostMultiplier(_config.BoostLevel);
                        // Injected moves skip this branch, so they are never boosted twice. If
                        // MoveTo fails, the unscaled move passes through.
                        if ((dx != 0 || dy != 0) && boost > 0 && _pointer.MoveTo(pos.X + dx * boost, pos.Y + dy * boost))
                            swallow = true;
                    }
                    else if (!e.Injected)
                        notifyState = UpdateWindowEdgeSlowLocked(e.X, e.Y);
                    break;

                case MouseEventKind.Wheel:
                    var wheelDelta = e.WheelDelta;
                    if (!_suspended && !e.Injected)
                    {
                        var policy = _config.WheelPolicy;
                        // The target process is only looked up when the policy needs it.
                        var target = policy.NeedsTarget ? _pointer.GetWheelTargetProcessName() : null;
                        var (invert, inert, percent) = policy.Resolve(target);
                        var scale = WheelScroll.Scale(percent);
                        var scaled = scale != 1d;
                        var adjusted = invert || inert || scaled;
                        if (adjusted)
                        {
                            // If rounding gives 0 (120 × 0.004 = 0.48), the sign of the original
                            // delta is used instead.
                            var output = scaled
                                ? (int)Math.Round(e.WheelDelta * scale, MidpointRounding.AwayFromZero)
                                : e.WheelDelta;
                            // A small scaled delta must stay nonzero so the tick is not lost.
                            if (output == 0) output = Math.Sign(e.WheelDelta);
                            var final = invert ? -output : output;
                            if (_pointer.ScrollVertical(final, inert))
                            {
                                // The speed-change check below then follows the inverted
                                // direction.
                                wheelDelta = final;
                                swallow = true;
                            }
                        }
                    }
                    // Runs whether or not the tick was rescaled above.
                    if (!_suspended && !e.Injected
                        && _config.WheelSpeedChangeEnabled
                        && IsHeldLocked(VirtualKeys.Control) && IsHeldLocked(VirtualKeys.Alt))
                    {
                        var now = _clock();
                        // A tick within 1500 ms of the previous one continues the session. Every
                        // tick refreshes the timestamp.
                        var sessionOpen = now - _lastWheelAt <= WheelSessionMs;
                        _lastWheelAt = now;
                        if (!sessionOpen)
                        {
                            // First tick of a session: show the OSD with the current default
                            // speed but leave the pointer speed alone.
                            notifyOsd = (_defaultSpeed, e.X, e.Y);
                            break;
                        }

                        // One step per tick, whatever the delta's size. At the limit, no change
                        // event fires, but the OSD still shows.
                        var next = Math.Clamp(_defaultSpeed + (wheelDelta > 0 ? 1 : -1), 1, 20);
                        if (next != _defaultSpeed)
                        {
                            _defaultSpeed = next;
                            // In slow, fast or edge-slow states, only the stored default changes.
                            // It takes effect when the state returns to normal.
                            if (_state == State.Normal)
                                _speed.SetSpeed(next);
                            notifyDefault = next;
                        }
                        notifyOsd = (next, e.X, e.Y);
                    }
                    break;
            }
        }

        // Outside the lock for the same deadlock reason as Notify.
        if (notifyDefault is { } nd) DefaultSpeedChanged?.Invoke(nd);
        if (notifyOsd is var (speed, x, y)) SpeedOsdRequested?.Invoke(speed, x, y);
        Notify(notifyState);
        return swallow;
    }

    private TrayState? UpdateWindowEdgeSlowLocked(int x, int y)
    {
        var now = _clock();
        // A stale (>250 ms) or backwards sample only resets the baseline, with no edge decision.
        if (_lastMoveSample is not var (lastX, lastY, lastAt) || now < lastAt || now - lastAt > 250)
        {
            _lastMoveSample = (x, y, now);
            return null;
        }
        var elapsed = now - lastAt;
        // This guards the division below; the older sample is kept as the baseline.
        if (elapsed <= 0) return null;
        _lastMoveSample = (x, y, now);

        var c = _config;
        // Hotkey states are never overridden by edge slowing.
        var poll = !_suspended && c.WindowEdgeSlowEnabled && _state is State.Normal or State.WindowEdgeSlow;
        var nearEdge = false;
        if (poll)
        {
            var dx = x - lastX;
            var dy = y - lastY;
            // Example: dx 3, dy 4 over 20 ms gives 5 × 1000 / 20 = 250 px/s.
            var pixelsPerSecond = Math.Sqrt(dx * dx + dy * dy) * 1000.0 / elapsed;
            nearEdge = pixelsPerSecond <= Math.Clamp(c.WindowEdgeSlowThreshold, 100, 2000)
                && _windowEdge.IsNearActiveWindowEdge(x, y);
        }

        if (nearEdge && _state == State.Normal)
        {
            _speed.SetSpeed(c.SlowSpeed);
            _state = State.WindowEdgeSlow;
            return TrayState.Slow;
        }
        // Moving away from the edge or moving faster than the threshold restores the default.
        if (!nearEdge && _state == State.WindowEdgeSlow)
            return RestoreDefaultLocked();
        return null;
    }

    private static int BoostMultiplier(int level) => level switch
    {
        <= 0 => 0,
        1 => 8,
        2 => 16,
        _ => 32,
    };

    private bool IsHeldLocked(int vk) => _held.Contains(vk);

    private void StartBoostLocked()
    {
        _boosting = true;
        _speed.SetSpeed(_defaultSpeed);
    }

    private void StopBoostLocked() => _boosting = false;

    private TrayState RestoreDefaultLocked()
    {
        StopBoostLocked();
        _speed.SetSpeed(_defaultSpeed);
        _state = State.Normal;
        return TrayStateOf(_state, _suspended);
    }

    private static TrayState TrayStateOf(State state, bool suspended)
    {
        if (suspended) return TrayState.Disabled;
        return state switch
        {
            State.SlowHeld or State.SlowToggled or State.WindowEdgeSlow => TrayState.Slow,
            State.FastHeld or State.FastToggled => TrayState.Fast,
            _ => TrayState.Normal,
        };
    }

    private void Notify(TrayState? state)
    {
        // Raised outside the lock so a subscriber that waits on another thread cannot
        // deadlock against the engine lock.
        if (state is { } s)
            TrayStateChanged?.Invoke(s);
    }

    private sealed class NullWindowEdgePort : IWindowEdgePort
    {
        public static NullWindowEdgePort Instance { get; } = new();
        public bool IsNearActiveWindowEdge(int x, int y) => false;
    }

    private enum State { Normal, SlowHeld, SlowToggled, FastHeld, FastToggled, WindowEdgeSlow }
}
