using System.Runtime.InteropServices;

namespace Gensokun.App.Shell;

/// <summary>One active monitor; Id is its device name (\\.\DISPLAYn), Number the n in it.</summary>
public sealed record DisplayMonitor(string Id, string Label, bool IsPrimary, int Number, int Left, int Top, int Width, int Height);

/// <summary>Lists the monitors attached to the desktop.</summary>
public static class DisplayMonitorService
{
    public static IReadOnlyList<DisplayMonitor> GetActiveMonitors()
    {
        var monitors = new List<DisplayMonitor>();
        ShellInterop.EnumDisplayMonitors(0, 0, (nint handle, nint _, ref ShellInterop.RECT _, nint _) =>
        {
            var info = new ShellInterop.MONITORINFOEXW { cbSize = Marshal.SizeOf<ShellInterop.MONITORINFOEXW>() };
            if (!ShellInterop.GetMonitorInfoW(handle, ref info)) return true;
            var r = info.rcMonitor;
            var digits = new string(info.szDevice.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray());
            var number = int.TryParse(digits, out var n) ? n : monitors.Count + 1;
            var width = r.Right - r.Left;
            var height = r.Bottom - r.Top;
            monitors.Add(new DisplayMonitor(info.szDevice, $"{number}: {width} × {height}",
                (info.dwFlags & ShellInterop.MONITORINFOF_PRIMARY) != 0, number, r.Left, r.Top, width, height));
            return true;
        }, 0);
        return monitors;
    }
}
