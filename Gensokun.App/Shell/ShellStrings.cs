/*
 * Gathers the tray shell's display texts into one immutable record that is filled from localized
 * resources.
 */
namespace Gensokun.App.Shell;

/// <summary>
/// Positional record, so each text is a read-only property and two instances compare equal when all
/// thirteen texts match.
/// </summary>
internal sealed record ShellStrings(
    string AppName,
    string MenuSuspend,
    string MenuSlow,
    string MenuWindowEdgeSlow,
    string MenuFast,
    string MenuWheelReverse,
    string MenuWheelInertia,
    string MenuMagnifier,
    string MenuSettings,
    string MenuExit,
    string StateSlow,
    string StateFast,
    string StateSuspended)
{
    /// <summary>
    /// Builds a new instance on every call. The app name comes from App.AppDisplayName, and every
    /// other text comes from Strings.Get with a key prefixed "Tray_".
    /// </summary>
    public static ShellStrings Load() => new(
        AppName: App.AppDisplayName,
        MenuSuspend: Strings.Get("Tray_Suspend"),
        MenuSlow: Strings.Get("Tray_Slow"),
        MenuWindowEdgeSlow: Strings.Get("Tray_WindowEdgeSlow"),
        MenuFast: Strings.Get("Tray_Fast"),
        MenuWheelReverse: Strings.Get("Tray_WheelReverse"),
        MenuWheelInertia: Strings.Get("Tray_WheelInertia"),
        MenuMagnifier: Strings.Get("Tray_Magnifier"),
        MenuSettings: Strings.Get("Tray_Settings"),
        MenuExit: Strings.Get("Tray_Exit"),
        StateSlow: Strings.Get("Tray_StateSlow"),
        StateFast: Strings.Get("Tray_StateFast"),
        StateSuspended: Strings.Get("Tray_StateSuspended"));
}
