using Gensokun.Core.Input;

namespace Gensokun.Core.Settings;

/// <summary>Which apps the wheel settings touch (see WheelPolicySnapshot).</summary>
public enum WheelScope { Off, Exclude, Include }

/// <summary>Every persisted setting. The defaults are what a first run uses.</summary>
public sealed class AppSettings
{
    public bool Enabled { get; set; } = true;
    /// <summary>"" follows the OS language; otherwise a tag such as "ja" or "en-US".</summary>
    public string Language { get; set; } = "";
    public bool RunAtStartup { get; set; }

    /// <summary>Held Shift slows the pointer until a key is chosen in the settings.</summary>
    public SpeedMode Slow { get; set; } = new() { Enabled = true, Speed = 3, VKey = VirtualKeys.Shift };
    public SpeedMode Fast { get; set; } = new() { Enabled = false, Speed = 16 };
    /// <summary>0 uses FastSpeed; 1–3 scale each physical move x8/x16/x32 instead.</summary>
    public int BoostLevel { get; set; }

    public bool WheelSpeedChangeEnabled { get; set; } = true;
    public bool WheelDirectionReversed { get; set; }
    public bool WheelInertiaEnabled { get; set; }
    public int WheelScrollAmount { get; set; } = 3;
    public WheelScope WheelAppScope { get; set; } = WheelScope.Off;
    public List<WheelAppRule> WheelAppRules { get; set; } = [];

    public bool WindowEdgeSlowEnabled { get; set; }
    /// <summary>Pointer speed (px/s) under which the window edge slows it.</summary>
    public int WindowEdgeSlowThreshold { get; set; } = 500;

    public bool MagnifierEnabled { get; set; }
    public int MagnifierZoom { get; set; } = 2;
    /// <summary>0–2 grow the lens; 3 fills a monitor.</summary>
    public int MagnifierSize { get; set; }
    public bool? MagnifierRectangular { get; set; }
    public string? MagnifierPreferredMonitorId { get; set; }
    public int MagnifierDelayMs { get; set; } = 500;

    public bool SlowExpanderExpanded { get; set; }
    public bool WindowEdgeSlowExpanderExpanded { get; set; }
    public bool FastExpanderExpanded { get; set; }
    public bool MagnifierExpanderExpanded { get; set; }
}

/// <summary>One hotkey-driven speed mode (slow or fast).</summary>
public sealed class SpeedMode
{
    public bool Enabled { get; set; }
    public int Speed { get; set; }
    public int? VKey { get; set; }
    public bool ToggleMode { get; set; }
}

/// <summary>Wheel settings for one application, matched by its process name ("name.exe").</summary>
public sealed class WheelAppRule
{
    public string Process { get; set; } = "";
    public bool Reverse { get; set; }
    public bool Inertia { get; set; }
    public int ScrollAmount { get; set; } = 3;
    public string Path { get; set; } = "";
}
