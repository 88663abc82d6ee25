/*
 * Shell features appear both as plain ordinals and as combinable bit flags; for WheelInertia and
 * Magnifier, the flag bits don't follow ordinal order.
 */
using System;

namespace Gensokun.App.Shell;

internal enum ShellFeature
{
    Slow = 0,
    WindowEdgeSlow = 1,
    Fast = 2,
    WheelReverse = 3,
    WheelInertia = 4,
    Magnifier = 5,
}

[Flags]
internal enum ShellFeatureFlags
{
    None = 0,
    Slow = 1,
    WindowEdgeSlow = 2,
    Fast = 4,
    WheelReverse = 8,
    Magnifier = 16,
    WheelInertia = 32,
    /// <summary>
    /// No ShellFeature ordinal matches this flag.
    /// </summary>
    WheelTogglesEnabled = 64,
}
