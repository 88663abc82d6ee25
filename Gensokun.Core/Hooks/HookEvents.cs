namespace Gensokun.Core.Hooks;

public readonly record struct KeyHookEvent(int VKey, bool IsDown);

public enum MouseEventKind { Move, Wheel }

/// <summary>A low-level mouse event; Injected is set for input that SendInput produced.</summary>
public readonly record struct MouseHookEvent(MouseEventKind Kind, int X, int Y, int WheelDelta, bool Injected);
