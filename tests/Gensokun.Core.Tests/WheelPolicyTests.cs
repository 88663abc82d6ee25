/*
 * Checks how per-app wheel rules combine with the global wheel settings. Settings builds globals
 * that reverse the wheel at 6 lines, plus one rule for Editor.exe with no reversal, inertia on,
 * and 1 line. Most cases call WheelPolicySnapshot.Resolve directly and compare (invert, inertia,
 * percent) tuples. The first test goes through SpeedEngine, using the fake pointer's target
 * process. KeyNamesTests checks the key names shown in the settings window.
 */
using Gensokun.Core.Engine;
using Gensokun.Core.Hooks;
using Gensokun.Core.Settings;

namespace Gensokun.Core.Tests;

public class WheelPolicyTests
{
    private static AppSettings Settings(WheelScope scope)
    {
        var s = new AppSettings { WheelAppScope = scope, WheelDirectionReversed = true, WheelScrollAmount = 6 };
        s.WheelAppRules.Add(new WheelAppRule { Process = "Editor.exe", Reverse = false, Inertia = true, ScrollAmount = 1 });
        return s;
    }

    [Fact]
    public void ARuleAppliesToItsAppThroughTheEngine()
    {
        // The target differs in case from the rule's "Editor.exe" and still matches.
        var pointer = new FakePointer { Target = "editor.EXE" };
        var engine = new SpeedEngine(new FakeSpeedPort(), pointer, EngineConfig.From(Settings(WheelScope.Include)), 10);
        Assert.True(engine.HandleMouse(new MouseHookEvent(MouseEventKind.Wheel, 0, 0, -120, false)));
        // -120 at 1 line of 3 gives -40; the rule turns reversal off and inertia on.
        Assert.Equal([(-40, true)], pointer.Scrolls);
    }

    /// <summary>
    /// With Off, or with Exclude and an unlisted app, the globals apply: reversed, and 6 of 3 lines
    /// is 200%. With Exclude, the listed app gets the rule's 1 of 3 lines, 33%. With Include,
    /// unlisted or unknown apps are left unchanged at 100%.
    /// </summary>
    [Theory]
    [InlineData(WheelScope.Off, "editor.exe", true, false, 200)]
    [InlineData(WheelScope.Exclude, "editor.exe", false, true, 33)]
    [InlineData(WheelScope.Exclude, "other.exe", true, false, 200)]
    [InlineData(WheelScope.Include, "other.exe", false, false, 100)]
    [InlineData(WheelScope.Include, null, false, false, 100)]
    public void EachScopeResolvesListedAndUnlistedApps(WheelScope scope, string? process, bool invert, bool inertia, int percent)
    {
        // Resolve takes the process name, or null when it is unknown.
        var policy = WheelPolicySnapshot.From(Settings(scope));
        Assert.Equal((invert, inertia, percent), policy.Resolve(process));
    }

    [Fact]
    public void TargetAndInertiaNeedsFollowTheScope()
    {
        // Only a scope that looks at apps needs the target process.
        Assert.False(WheelPolicySnapshot.From(Settings(WheelScope.Off)).NeedsTarget);
        Assert.True(WheelPolicySnapshot.From(Settings(WheelScope.Include)).NeedsTarget);
        // Under Off the rule's inertia is ignored, and the globals set none.
        Assert.False(WheelPolicySnapshot.From(Settings(WheelScope.Off)).CanInjectInertia);
        Assert.True(WheelPolicySnapshot.From(Settings(WheelScope.Include)).CanInjectInertia);
    }

    [Fact]
    public void AnUnsetScrollAmountIsTheUsualThreeLines()
    {
        // A zero amount becomes 3 lines, so Resolve gives 100%.
        Assert.Equal(3, WheelScroll.Normalize(0));
        var policy = WheelPolicySnapshot.From(new AppSettings { WheelScrollAmount = 0 });
        Assert.Equal((false, false, 100), policy.Resolve(null));
    }
}

public class KeyNamesTests
{
    [Fact]
    public void KeysAreNamedForTheSettingsWindow()
    {
        Assert.Null(Gensokun.Core.Input.KeyNames.GetName(null));
        Assert.Equal("A", Gensokun.Core.Input.KeyNames.GetName(0x41));
        Assert.Equal("F12", Gensokun.Core.Input.KeyNames.GetName(0x7B));
        Assert.Equal("Shift", Gensokun.Core.Input.KeyNames.GetName(0x10));
        // A key with no name falls back to its code in hex, and a null key gives a null name.
        Assert.Equal("0xFF", Gensokun.Core.Input.KeyNames.GetName(0xFF));
    }
}
