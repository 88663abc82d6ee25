using System.ComponentModel;
using System.Runtime.InteropServices;
using Gensokun.Core.Interop;
using static Gensokun.Core.Interop.NativeMethods;

namespace Gensokun.Core.Hooks;

/// <summary>
/// The WH_KEYBOARD_LL and WH_MOUSE_LL hooks, installed on a thread of their own that runs the
/// message loop they need. A handler that returns true swallows the event.
/// </summary>
internal sealed class LowLevelHooks : IDisposable
{
    private readonly Func<KeyHookEvent, bool> _onKey;
    private readonly Func<MouseHookEvent, bool> _onMouse;
    // Held in fields so the delegates stay rooted while Windows calls them.
    private readonly LowLevelHookProc _keyProc;
    private readonly LowLevelHookProc _mouseProc;
    private Thread? _thread;
    private uint _threadId;
    private nint _keyHook;
    private nint _mouseHook;

    public LowLevelHooks(Func<KeyHookEvent, bool> onKey, Func<MouseHookEvent, bool> onMouse)
    {
        _onKey = onKey;
        _onMouse = onMouse;
        _keyProc = KeyProc;
        _mouseProc = MouseProc;
    }

    /// <summary>Installs both hooks; throws InvalidOperationException when either fails.</summary>
    public void Start()
    {
        using var ready = new ManualResetEventSlim();
        string? error = null;
        _thread = new Thread(() =>
        {
            _threadId = GetCurrentThreadId();
            var module = GetModuleHandleW(null);
            _keyHook = SetWindowsHookExW(WH_KEYBOARD_LL, _keyProc, module, 0);
            if (_keyHook == 0) error = Describe("keyboard");
            _mouseHook = SetWindowsHookExW(WH_MOUSE_LL, _mouseProc, module, 0);
            if (_mouseHook == 0) error ??= Describe("mouse");
            ready.Set();
            if (error == null)
            {
                while (GetMessageW(out var msg, 0, 0, 0) > 0)
                {
                    TranslateMessage(msg);
                    DispatchMessageW(msg);
                }
            }
            Unhook();
        })
        {
            IsBackground = true,
            Name = "Gensokun hooks",
            // Low-level hooks that answer late are skipped by Windows.
            Priority = ThreadPriority.Highest,
        };
        _thread.Start();
        ready.Wait();
        if (error != null)
        {
            _thread.Join();
            _thread = null;
            throw new InvalidOperationException(error);
        }
    }

    public void Dispose()
    {
        if (_thread == null) return;
        PostThreadMessageW(_threadId, WM_QUIT, 0, 0);
        _thread.Join(TimeSpan.FromSeconds(2));
        _thread = null;
    }

    private static string Describe(string kind) =>
        $"The {kind} hook could not be installed: {new Win32Exception(Marshal.GetLastPInvokeError()).Message}";

    private void Unhook()
    {
        if (_keyHook != 0) UnhookWindowsHookEx(_keyHook);
        if (_mouseHook != 0) UnhookWindowsHookEx(_mouseHook);
        _keyHook = _mouseHook = 0;
    }

    private nint KeyProc(int nCode, nint wParam, nint lParam)
    {
        if (nCode >= 0)
        {
            var data = Marshal.PtrToStructure<KBDLLHOOKSTRUCT>(lParam);
            var message = (int)wParam;
            bool? down = message is WM_KEYDOWN or WM_SYSKEYDOWN ? true
                : message is WM_KEYUP or WM_SYSKEYUP ? false : null;
            if (down is { } isDown && _onKey(new KeyHookEvent((int)data.vkCode, isDown)))
                return 1;
        }
        return CallNextHookEx(_keyHook, nCode, wParam, lParam);
    }

    private nint MouseProc(int nCode, nint wParam, nint lParam)
    {
        if (nCode >= 0)
        {
            var data = Marshal.PtrToStructure<MSLLHOOKSTRUCT>(lParam);
            var injected = (data.flags & LLMHF_INJECTED) != 0;
            MouseHookEvent? e = (int)wParam switch
            {
                WM_MOUSEMOVE => new MouseHookEvent(MouseEventKind.Move, data.pt.X, data.pt.Y, 0, injected),
                // The high word of mouseData is the signed wheel delta.
                WM_MOUSEWHEEL => new MouseHookEvent(MouseEventKind.Wheel, data.pt.X, data.pt.Y, (short)(data.mouseData >> 16), injected),
                _ => null,
            };
            if (e is { } ev && _onMouse(ev))
                return 1;
        }
        return CallNextHookEx(_mouseHook, nCode, wParam, lParam);
    }
}
