/*
 * Gathers the slow, fast, boost, wheel and window-edge slow settings into one immutable record, so
 * SpeedEngine.UpdateConfig can skip a config equal to the current one.
 */
using Gensokun.Core.Settings;

namespace Gensokun.Core.Engine;

/// <summary>High-speed/low-speed behaviour, edge slow and wheel policy in one place.</summary>
public sealed record EngineConfig(
    bool SlowEnabled,
    int SlowSpeed,
    int? SlowVKey,
    bool SlowToggleMode,
    bool FastEnabled,
    int FastSpeed,
    int? FastVKey,
    bool FastToggleMode,
    int BoostLevel,
    bool WheelSpeedChangeEnabled,
    WheelPolicySnapshot WheelPolicy,
    bool WindowEdgeSlowEnabled,
    int WindowEdgeSlowThreshold)
{
    /// <summary>
    /// Copies each setting in constructor order without clamping; SpeedEngine later clamps the edge
    /// threshold to 100–2000.
    /// </summary>
    public static EngineConfig From(AppSettings s) => new(
        s.Slow.Enabled, s.Slow.Speed, s.Slow.VKey, s.Slow.ToggleMode,
        s.Fast.Enabled, s.Fast.Speed, s.Fast.VKey, s.Fast.ToggleMode,
        s.BoostLevel,
        s.WheelSpeedChangeEnabled,
        WheelPolicySnapshot.From(s),
        s.WindowEdgeSlowEnabled,
        s.WindowEdgeSlowThreshold);
}
