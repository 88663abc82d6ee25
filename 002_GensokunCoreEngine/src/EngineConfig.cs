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
    int WindowEdgeSlowThreshold);
