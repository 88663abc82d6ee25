using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using Gensokun.Core.Engine;
using static Gensokun.App.Shell.ShellInterop;

namespace Gensokun.App.Shell;

/// <summary>
/// The tray icon and menu, the speed OSD and the magnifier, on a thread of their own with a Win32
/// message loop. Calls from other threads are queued to that thread; the events are raised on it.
/// </summary>
internal sealed class ShellThread : IDisposable
{
    private const uint WmTray = WM_APP + 1;
    private const uint WmRun = WM_APP + 2;
    private const uint TrayId = 1;
    private const nuint OsdTimer = 1;
    private const nuint MagnifierDelayTimer = 2;
    private const nuint MagnifierFollowTimer = 3;
    private const int OsdMs = 1000;
    private const int OsdSize = 96;
    /// <summary>Lens sizes 0–2 in pixels; size 3 fills a monitor.</summary>
    private static readonly int[] LensSizes = [240, 360, 480];

    private enum Command { Suspend = 1, Slow, WindowEdgeSlow, Fast, WheelReverse, WheelInertia, Magnifier, Settings, Exit }

    private readonly ShellStrings _strings;
    private readonly ConcurrentQueue<Action> _queue = new();
    // Held in a field so the delegate stays rooted while Windows calls it.
    private readonly WndProc _wndProc;
    private readonly Dictionary<TrayState, nint> _icons = [];
    private Thread? _thread;
    private nint _hwnd;
    private nint _osd;
    private nint _lensHost;
    private nint _lens;
    private uint _taskbarCreated;
    private TrayState _state;
    private ShellFeatureFlags _features;
    private string _osdText = "";
    private (int Zoom, int Size, bool Rectangular, string? MonitorId) _magnifier;
    private bool _magnifierShown;
    private bool _magnifierFullScreen;

    public event Action? OpenSettingsRequested;
    public event Action? ToggleEnabledRequested;
    public event Action<ShellFeature>? ToggleFeatureRequested;
    public event Action? ExitRequested;
    /// <summary>Raised on session lock and unlock: keys held over a lock never report their release.</summary>
    public event Action? RestoreDefaultsRequested;

    public ShellThread(ShellStrings strings)
    {
        _strings = strings;
        _wndProc = WindowProc;
    }

    public void Start(TrayState state, ShellFeatureFlags features)
    {
        _state = state;
        _features = features;
        using var ready = new ManualResetEventSlim();
        _thread = new Thread(() => Run(ready)) { IsBackground = true, Name = "Gensokun shell" };
        _thread.SetApartmentState(ApartmentState.STA);
        _thread.Start();
        ready.Wait();
    }

    public void UpdateTray(TrayState state) => Post(() =>
    {
        _state = state;
        NotifyIcon(NIM_MODIFY);
    });

    public void UpdateFeatures(ShellFeatureFlags features) => Post(() => _features = features);

    public void ShowOsd(int speed) => Post(() =>
    {
        _osdText = speed.ToString();
        GetCursorPos(out var p);
        SetWindowPos(_osd, HWND_TOPMOST, p.X + 16, p.Y + 16, OsdSize, OsdSize, SWP_NOACTIVATE);
        ShowWindow(_osd, SW_SHOWNOACTIVATE);
        InvalidateRect(_osd, 0, true);
        SetTimer(_osd, OsdTimer, OsdMs, 0);
    });

    public void ShowMagnifier(int zoom, int size, bool rectangular, string? monitorId, int delayMs) => Post(() =>
    {
        _magnifier = (Math.Max(1, zoom), size, rectangular, monitorId);
        if (_magnifierShown) return;
        // A pending show is replaced, so the delay counts from the latest request.
        SetTimer(_hwnd, MagnifierDelayTimer, (uint)Math.Max(1, delayMs), 0);
    });

    public void HideMagnifier() => Post(() =>
    {
        KillTimer(_hwnd, MagnifierDelayTimer);
        KillTimer(_hwnd, MagnifierFollowTimer);
        _magnifierShown = false;
        ShowWindow(_lensHost, SW_HIDE);
    });

    public void Dispose()
    {
        if (_thread == null) return;
        Post(() => DestroyWindow(_hwnd));
        _thread.Join(TimeSpan.FromSeconds(2));
        _thread = null;
    }

    private void Post(Action action)
    {
        _queue.Enqueue(action);
        // Before the window exists the queue is drained once the loop starts.
        if (_hwnd != 0) PostMessageW(_hwnd, WmRun, 0, 0);
    }

    private void Run(ManualResetEventSlim ready)
    {
        var module = GetModuleHandleW(null);
        foreach (var name in new[] { "GensokunShell", "GensokunOsd", "GensokunLens" })
        {
            var wc = new WNDCLASSEXW
            {
                cbSize = Marshal.SizeOf<WNDCLASSEXW>(), lpfnWndProc = _wndProc, hInstance = module, lpszClassName = name,
            };
            RegisterClassExW(ref wc);
        }
        _taskbarCreated = RegisterWindowMessageW("TaskbarCreated");
        // A hidden top-level window: unlike a message-only one it receives the TaskbarCreated broadcast.
        _hwnd = CreateWindowExW(0, "GensokunShell", _strings.AppName, WS_POPUP, 0, 0, 0, 0, 0, 0, module, 0);
        const uint overlay = WS_EX_TOPMOST | WS_EX_TRANSPARENT | WS_EX_LAYERED | WS_EX_NOACTIVATE | (uint)WS_EX_TOOLWINDOW;
        _osd = CreateWindowExW(overlay, "GensokunOsd", null, WS_POPUP, 0, 0, OsdSize, OsdSize, 0, 0, module, 0);
        SetLayeredWindowAttributes(_osd, 0, 220, LWA_ALPHA);
        _lensHost = CreateWindowExW(overlay, "GensokunLens", null, WS_POPUP, 0, 0, LensSizes[0], LensSizes[0], 0, 0, module, 0);
        SetLayeredWindowAttributes(_lensHost, 0, 255, LWA_ALPHA);
        if (MagInitialize())
        {
            _lens = CreateWindowExW(0, WC_MAGNIFIER, null, WS_CHILD | WS_VISIBLE, 0, 0, LensSizes[0], LensSizes[0], _lensHost, 0, module, 0);
            // The lens must not magnify its own window.
            MagSetWindowFilterList(_lens, MW_FILTERMODE_EXCLUDE, 1, [_lensHost]);
        }
        WTSRegisterSessionNotification(_hwnd, NOTIFY_FOR_THIS_SESSION);
        NotifyIcon(NIM_ADD);
        ready.Set();
        RunQueued();

        while (GetMessageW(out var msg, 0, 0, 0) > 0)
        {
            TranslateMessage(msg);
            DispatchMessageW(msg);
        }

        foreach (var icon in _icons.Values) DestroyIcon(icon);
        if (_lens != 0) MagUninitialize();
    }

    private void RunQueued()
    {
        while (_queue.TryDequeue(out var action)) action();
    }

    private nint WindowProc(nint hwnd, uint msg, nint wParam, nint lParam)
    {
        if (hwnd == _osd && msg == WM_PAINT)
        {
            PaintOsd(hwnd);
            return 0;
        }
        if (msg == WM_TIMER)
        {
            OnTimer(hwnd, (nuint)wParam);
            return 0;
        }
        if (hwnd != _hwnd) return DefWindowProcW(hwnd, msg, wParam, lParam);

        switch (msg)
        {
            case WmRun:
                RunQueued();
                return 0;
            case WmTray:
                var mouse = (uint)(lParam & 0xFFFF);
                if (mouse == WM_LBUTTONDBLCLK) OpenSettingsRequested?.Invoke();
                else if (mouse is WM_RBUTTONUP or WM_CONTEXTMENU) ShowMenu();
                return 0;
            case WM_WTSSESSION_CHANGE:
                if ((int)wParam is WTS_SESSION_LOCK or WTS_SESSION_UNLOCK) RestoreDefaultsRequested?.Invoke();
                return 0;
            case WM_DESTROY:
                NotifyIcon(NIM_DELETE);
                WTSUnRegisterSessionNotification(_hwnd);
                DestroyWindow(_osd);
                DestroyWindow(_lensHost);
                PostQuitMessage(0);
                return 0;
        }
        // Explorer restarted: the icon has to be added again.
        if (msg == _taskbarCreated && msg != 0)
        {
            NotifyIcon(NIM_ADD);
            return 0;
        }
        return DefWindowProcW(hwnd, msg, wParam, lParam);
    }

    private void OnTimer(nint hwnd, nuint id)
    {
        if (id == OsdTimer)
        {
            KillTimer(hwnd, OsdTimer);
            ShowWindow(_osd, SW_HIDE);
        }
        else if (id == MagnifierDelayTimer)
        {
            KillTimer(hwnd, MagnifierDelayTimer);
            OpenLens();
        }
        else if (id == MagnifierFollowTimer)
        {
            FollowCursor();
        }
    }

    private void NotifyIcon(uint message)
    {
        var data = new NOTIFYICONDATAW
        {
            cbSize = Marshal.SizeOf<NOTIFYICONDATAW>(),
            hWnd = _hwnd,
            uID = TrayId,
            uFlags = NIF_MESSAGE | NIF_ICON | NIF_TIP,
            uCallbackMessage = WmTray,
            hIcon = IconFor(_state),
            szTip = TooltipFor(_state),
            szInfo = "",
            szInfoTitle = "",
        };
        Shell_NotifyIconW(message, ref data);
    }

    private string TooltipFor(TrayState state)
    {
        var text = state switch
        {
            TrayState.Slow => _strings.StateSlow,
            TrayState.Fast => _strings.StateFast,
            TrayState.Disabled => _strings.StateSuspended,
            _ => null,
        };
        return text == null ? _strings.AppName : $"{_strings.AppName} - {text}";
    }

    /// <summary>A dot coloured by state, drawn once per state: blue, green (slow), orange (fast), grey (suspended).</summary>
    private nint IconFor(TrayState state)
    {
        if (_icons.TryGetValue(state, out var icon)) return icon;
        var color = state switch
        {
            TrayState.Slow => Color.FromArgb(0x2E, 0xA0, 0x43),
            TrayState.Fast => Color.FromArgb(0xE8, 0x7A, 0x00),
            TrayState.Disabled => Color.FromArgb(0x80, 0x80, 0x80),
            _ => Color.FromArgb(0x1E, 0x6F, 0xD9),
        };
        using var bitmap = new Bitmap(32, 32);
        using (var g = Graphics.FromImage(bitmap))
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using var brush = new SolidBrush(color);
            g.FillEllipse(brush, 3, 3, 26, 26);
            if (state == TrayState.Disabled)
            {
                using var pen = new Pen(Color.White, 4);
                g.DrawLine(pen, 9, 23, 23, 9);
            }
        }
        return _icons[state] = bitmap.GetHicon();
    }

    private void ShowMenu()
    {
        var menu = CreatePopupMenu();
        uint Check(bool on) => on ? MF_CHECKED : 0;
        var wheelToggles = _features.HasFlag(ShellFeatureFlags.WheelTogglesEnabled) ? 0 : MF_GRAYED;
        AppendMenuW(menu, MF_STRING | Check(_state == TrayState.Disabled), (nuint)Command.Suspend, _strings.MenuSuspend);
        AppendMenuW(menu, MF_SEPARATOR, 0, null);
        AppendMenuW(menu, MF_STRING | Check(_features.HasFlag(ShellFeatureFlags.Slow)), (nuint)Command.Slow, _strings.MenuSlow);
        AppendMenuW(menu, MF_STRING | Check(_features.HasFlag(ShellFeatureFlags.WindowEdgeSlow)), (nuint)Command.WindowEdgeSlow, _strings.MenuWindowEdgeSlow);
        AppendMenuW(menu, MF_STRING | Check(_features.HasFlag(ShellFeatureFlags.Fast)), (nuint)Command.Fast, _strings.MenuFast);
        AppendMenuW(menu, MF_STRING | wheelToggles | Check(_features.HasFlag(ShellFeatureFlags.WheelReverse)), (nuint)Command.WheelReverse, _strings.MenuWheelReverse);
        AppendMenuW(menu, MF_STRING | wheelToggles | Check(_features.HasFlag(ShellFeatureFlags.WheelInertia)), (nuint)Command.WheelInertia, _strings.MenuWheelInertia);
        AppendMenuW(menu, MF_STRING | Check(_features.HasFlag(ShellFeatureFlags.Magnifier)), (nuint)Command.Magnifier, _strings.MenuMagnifier);
        AppendMenuW(menu, MF_SEPARATOR, 0, null);
        AppendMenuW(menu, MF_STRING, (nuint)Command.Settings, _strings.MenuSettings);
        AppendMenuW(menu, MF_STRING, (nuint)Command.Exit, _strings.MenuExit);

        GetCursorPos(out var p);
        // Without the foreground the menu would not close when clicked elsewhere.
        SetForegroundWindow(_hwnd);
        var command = (Command)TrackPopupMenu(menu, TPM_RETURNCMD | TPM_RIGHTBUTTON, p.X, p.Y, 0, _hwnd, 0);
        PostMessageW(_hwnd, WM_NULL, 0, 0);
        DestroyMenu(menu);

        switch (command)
        {
            case Command.Suspend: ToggleEnabledRequested?.Invoke(); break;
            case Command.Slow: ToggleFeatureRequested?.Invoke(ShellFeature.Slow); break;
            case Command.WindowEdgeSlow: ToggleFeatureRequested?.Invoke(ShellFeature.WindowEdgeSlow); break;
            case Command.Fast: ToggleFeatureRequested?.Invoke(ShellFeature.Fast); break;
            case Command.WheelReverse: ToggleFeatureRequested?.Invoke(ShellFeature.WheelReverse); break;
            case Command.WheelInertia: ToggleFeatureRequested?.Invoke(ShellFeature.WheelInertia); break;
            case Command.Magnifier: ToggleFeatureRequested?.Invoke(ShellFeature.Magnifier); break;
            case Command.Settings: OpenSettingsRequested?.Invoke(); break;
            case Command.Exit: ExitRequested?.Invoke(); break;
        }
    }

    private void PaintOsd(nint hwnd)
    {
        var dc = BeginPaint(hwnd, out var ps);
        GetClientRect(hwnd, out var rect);
        var background = CreateSolidBrush(0x202020);
        FillRect(dc, rect, background);
        DeleteObject(background);
        var font = CreateFontW(-48, 0, 0, 0, 700, 0, 0, 0, 1, 0, 0, 5, 0, "Segoe UI");
        var old = SelectObject(dc, font);
        SetBkMode(dc, TRANSPARENT);
        SetTextColor(dc, 0xFFFFFF);
        DrawTextW(dc, _osdText, -1, ref rect, DT_CENTER | DT_VCENTER | DT_SINGLELINE);
        SelectObject(dc, old);
        DeleteObject(font);
        EndPaint(hwnd, ps);
    }

    private void OpenLens()
    {
        if (_lens == 0) return;
        var (zoom, size, rectangular, monitorId) = _magnifier;
        var monitor = size >= LensSizes.Length
            ? DisplayMonitorService.GetActiveMonitors().FirstOrDefault(m => string.Equals(m.Id, monitorId, StringComparison.OrdinalIgnoreCase))
            : null;
        int width, height;
        if (monitor != null)
        {
            width = monitor.Width;
            height = monitor.Height;
            SetWindowPos(_lensHost, HWND_TOPMOST, monitor.Left, monitor.Top, width, height, SWP_NOACTIVATE);
            SetWindowRgn(_lensHost, 0, true);
        }
        else
        {
            // Without the chosen monitor the largest lens stands in for the full one.
            width = height = LensSizes[Math.Clamp(size, 0, LensSizes.Length - 1)];
            SetWindowPos(_lensHost, HWND_TOPMOST, 0, 0, width, height, SWP_NOACTIVATE);
            SetWindowRgn(_lensHost, rectangular ? 0 : CreateEllipticRgn(0, 0, width + 1, height + 1), true);
        }
        SetWindowPos(_lens, 0, 0, 0, width, height, SWP_NOACTIVATE);
        var transform = new MAGTRANSFORM { v = [zoom, 0, 0, 0, zoom, 0, 0, 0, 1] };
        MagSetWindowTransform(_lens, ref transform);
        _magnifierFullScreen = monitor != null;
        _magnifierShown = true;
        FollowCursor();
        ShowWindow(_lensHost, SW_SHOWNOACTIVATE);
        SetTimer(_hwnd, MagnifierFollowTimer, 16, 0);
    }

    /// <summary>Centres the magnified area on the cursor; a lens window also moves with it.</summary>
    private void FollowCursor()
    {
        GetClientRect(_lensHost, out var client);
        var zoom = _magnifier.Zoom;
        GetCursorPos(out var p);
        var width = client.Right / zoom;
        var height = client.Bottom / zoom;
        var left = p.X - width / 2;
        var top = p.Y - height / 2;
        MagSetWindowSource(_lens, new RECT { Left = left, Top = top, Right = left + width, Bottom = top + height });
        if (!_magnifierFullScreen)
            SetWindowPos(_lensHost, HWND_TOPMOST, p.X - client.Right / 2, p.Y - client.Bottom / 2, client.Right, client.Bottom, SWP_NOACTIVATE);
        InvalidateRect(_lens, 0, true);
    }
}
