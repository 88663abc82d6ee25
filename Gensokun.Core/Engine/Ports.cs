namespace Gensokun.Core.Engine;

/// <summary>Reads and writes the system pointer speed (1–20).</summary>
public interface IMouseSpeedPort
{
    int GetSpeed();
    void SetSpeed(int speed);
}

/// <summary>Moves the cursor and injects wheel input on behalf of the engine.</summary>
public interface IPointerInjector
{
    (int X, int Y) GetCursorPos();
    /// <summary>Returns false when the move could not be injected.</summary>
    bool MoveTo(int x, int y);
    /// <summary>Injects one vertical wheel tick; with inertia the scroll glides on after it.</summary>
    bool ScrollVertical(int delta, bool inertia);
    void StopWheelInertia();
    /// <summary>The process that would receive the wheel ("name.exe"), or null when unknown.</summary>
    string? GetWheelTargetProcessName();
}

/// <summary>Tells whether a screen point lies near the edge of the active window.</summary>
public interface IWindowEdgePort
{
    bool IsNearActiveWindowEdge(int x, int y);
}

public enum TrayState { Normal, Slow, Fast, Disabled }
