using Gensokun.Core.Settings;

namespace Gensokun.Core.Engine;

/// <summary>Scroll amount in lines per notch: 1–5, where 3 is the system's usual (unscaled) value.</summary>
public static class WheelScroll
{
    public const int DefaultAmount = 3;

    /// <summary>An unset (&lt; 1) amount means the usual 3 lines.</summary>
    public static int Normalize(int amount) => amount < 1 ? DefaultAmount : amount;

    /// <summary>The factor a wheel delta is multiplied by: 100 % is unscaled.</summary>
    public static double Scale(int percent) => percent / 100d;

    public static int ToPercent(int amount) =>
        (int)Math.Round(Normalize(amount) * 100d / DefaultAmount, MidpointRounding.AwayFromZero);
}

/// <summary>
/// Immutable wheel settings for the engine. Off applies the global settings to every app;
/// Exclude applies a listed app's rule and the global settings elsewhere; Include applies only
/// the listed apps' rules and leaves the others untouched.
/// </summary>
public sealed record WheelPolicySnapshot(
    WheelScope Scope,
    bool Reverse,
    bool Inertia,
    int ScrollAmount,
    IReadOnlyList<WheelPolicySnapshot.Rule> Rules)
{
    /// <summary>One app's override, matched by process name ("name.exe", ignoring case).</summary>
    public sealed record Rule(string Process, bool Reverse, bool Inertia, int ScrollAmount);

    public static WheelPolicySnapshot From(AppSettings s) => new(
        s.WheelAppScope,
        s.WheelDirectionReversed,
        s.WheelInertiaEnabled,
        s.WheelScrollAmount,
        s.WheelAppRules.Select(r => new Rule(r.Process, r.Reverse, r.Inertia, r.ScrollAmount)).ToArray());

    /// <summary>The target process matters only when listed apps are treated apart.</summary>
    public bool NeedsTarget => Scope != WheelScope.Off && Rules.Count > 0;

    /// <summary>Whether any app may get an inertia glide under this policy.</summary>
    public bool CanInjectInertia => Scope switch
    {
        WheelScope.Off => Inertia,
        WheelScope.Exclude => Inertia || Rules.Any(r => r.Inertia),
        _ => Rules.Any(r => r.Inertia),
    };

    public (bool Invert, bool Inertia, int Percent) Resolve(string? processName)
    {
        var rule = Scope == WheelScope.Off || processName == null
            ? null
            : Rules.FirstOrDefault(r => string.Equals(r.Process, processName, StringComparison.OrdinalIgnoreCase));
        if (rule != null)
            return (rule.Reverse, rule.Inertia, WheelScroll.ToPercent(rule.ScrollAmount));
        if (Scope == WheelScope.Include)
            return (false, false, 100);
        return (Reverse, Inertia, WheelScroll.ToPercent(ScrollAmount));
    }

    // The rules are compared by content, so an unchanged settings save keeps the engine's state.
    public bool Equals(WheelPolicySnapshot? other) =>
        other is not null
        && Scope == other.Scope && Reverse == other.Reverse && Inertia == other.Inertia
        && ScrollAmount == other.ScrollAmount && Rules.SequenceEqual(other.Rules);

    public override int GetHashCode() =>
        HashCode.Combine(Scope, Reverse, Inertia, ScrollAmount, Rules.Count);
}
