/*
 * Lists the top-level windows that pass the Alt+Tab checks in IsAltTabWindow and turns each into a
 * RunningApp holding its title, executable file name and, when readable, its full path.
 * GetVisibleApps walks windows with EnumWindows, filters each through IsAltTabWindow and a
 * non-blank title, then resolves it to a process through GetProcessInfo. Only the first window per
 * process name is kept, and the list is sorted by title.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using Gensokun.App.Shell;

namespace Gensokun.App;

/// <summary>
/// 実行中プロセスの列挙（ALT+TAB 相当のウィンドウ判定）。
/// アプリルール用の候補一覧に使う。
/// </summary>
internal static class RunningAppsService
{
    public static List<RunningApp> GetVisibleApps()
    {
        var apps = new List<RunningApp>();
        // Case-insensitive, so "Foo.exe" and "foo.exe" count as one process, and a second window
        // of the same process is dropped.
        var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        int selfId = Environment.ProcessId;

        // The callback returns true on every path, including rejections, so no single window stops
        // the enumeration.
        ShellInterop.EnumWindows((hwnd, _) =>
        {
            if (!IsAltTabWindow(hwnd)) return true;

            string title = GetWindowText(hwnd);
            if (string.IsNullOrWhiteSpace(title)) return true;

            var (process, path) = GetProcessInfo(hwnd, selfId);
            if (process == null || !seen.Add(process)) return true;

            apps.Add(new RunningApp(title, process, path ?? ""));
            return true;
        }, nint.Zero);

        apps.Sort((a, b) =>
            string.Compare(a.Title, b.Title, StringComparison.CurrentCultureIgnoreCase));
        return apps;
    }

    private static bool IsAltTabWindow(nint hwnd)
    {
        if (!ShellInterop.IsWindowVisible(hwnd)) return false;
        // Windows that have an owner are not listed, which leaves only top-level unowned windows.
        if (ShellInterop.GetWindow(hwnd, ShellInterop.GW_OWNER) != nint.Zero) return false;

        long exStyle = ShellInterop.GetWindowLongPtrW(hwnd, ShellInterop.GWL_EXSTYLE).ToInt64();
        if ((exStyle & ShellInterop.WS_EX_TOOLWINDOW) != 0) return false;

        // cloaked（別の仮想デスクトップ等）のウィンドウは除く
        if (ShellInterop.DwmGetWindowAttribute(hwnd, ShellInterop.DWMWA_CLOAKED,
                out int cloaked, sizeof(int)) == 0
            && cloaked != 0)
            return false;

        return true;
    }

    private static string GetWindowText(nint hwnd)
    {
        int len = ShellInterop.GetWindowTextLengthW(hwnd);
        if (len <= 0) return "";
        // The extra slot leaves room for the terminating null. The string length comes from the
        // copied count rather than len, and a zero or negative count gives "".
        var buf = new char[len + 1];
        int copied = ShellInterop.GetWindowTextW(hwnd, buf, buf.Length);
        return new string(buf, 0, Math.Max(0, copied));
    }

    private static (string? Process, string? Path) GetProcessInfo(nint hwnd, int selfId)
    {
        try
        {
            ShellInterop.GetWindowThreadProcessId(hwnd, out uint pid);
            if (pid == 0) return (null, null);

            // The window's process may already have exited; GetProcessById then throws, and the
            // catch below drops that window.
            using var proc = Process.GetProcessById((int)pid);
            // The running app's own windows are excluded.
            if (proc.Id == selfId) return (null, null);

            // ファイル名のみで照合する
            string name = proc.ProcessName + ".exe";
            string? path = null;
            try { path = proc.MainModule?.FileName; }
            catch { /* アクセス権不足でもファイル名で照合できる */ }
            return (name, path);
        }
        catch (Exception ex) when (ex is ArgumentException
                                    or InvalidOperationException
                                    or System.ComponentModel.Win32Exception)
        {
            return (null, null);
        }
    }
}
