using Gensokun.Core.Engine;
using Gensokun.Core.Hooks;
using Gensokun.Core.Settings;

namespace Gensokun.Core;

/// <summary>
/// Joins the settings, the speed engine and the low-level hooks. The ports default to the Windows
/// ones; stand-ins can be handed in.
/// </summary>
public sealed class GensokunController : IDisposable
{
    private readonly SettingsService _settings;
    private readonly IPointerInjector _pointer;
    private readonly SpeedEngine _engine;
    private LowLevelHooks? _hooks;

    public event Action<TrayState>? TrayStateChanged;
    /// <summary>Speed, and the cursor position it was asked at.</summary>
    public event Action<int, int, int>? SpeedOsdRequested;

    public GensokunController(SettingsService settings, IMouseSpeedPort? speedPort = null, IPointerInjector? pointer = null,
        IWindowEdgePort? windowEdge = null, Func<long>? clock = null)
    {
        _settings = settings;
        speedPort ??= new SystemMouseSpeedPort();
        _pointer = pointer ?? new WindowsPointerInjector();
        // The speed the system has at start is the default the engine returns to.
        _engine = new SpeedEngine(speedPort, _pointer, EngineConfig.From(settings.Current), speedPort.GetSpeed(), clock,
            windowEdge ?? new WindowsWindowEdgePort());
        _engine.SetSuspended(!settings.Current.Enabled);
        _engine.TrayStateChanged += state => TrayStateChanged?.Invoke(state);
        _engine.SpeedOsdRequested += (speed, x, y) => SpeedOsdRequested?.Invoke(speed, x, y);
        _settings.Changed += OnSettingsChanged;
    }

    /// <summary>The engine the hooks feed; tests feed it directly.</summary>
    internal SpeedEngine Engine => _engine;

    public TrayState CurrentTrayState => _engine.CurrentTrayState;
    public bool IsHotkeySlowActive => _engine.IsHotkeySlowActive;

    /// <summary>Installs the hooks; throws InvalidOperationException when one cannot be installed.</summary>
    public void Start()
    {
        if (_hooks != null) return;
        var hooks = new LowLevelHooks(_engine.HandleKey, _engine.HandleMouse);
        hooks.Start();
        _hooks = hooks;
    }

    public void ResetToNormal() => _engine.ResetToNormal();

    public void Dispose()
    {
        _settings.Changed -= OnSettingsChanged;
        _hooks?.Dispose();
        _hooks = null;
        // Stops any wheel glide and puts the pointer back to the default speed.
        _engine.ResetToNormal();
        (_pointer as IDisposable)?.Dispose();
    }

    private void OnSettingsChanged(AppSettings settings)
    {
        _engine.UpdateConfig(EngineConfig.From(settings));
        _engine.SetSuspended(!settings.Enabled);
    }
}
