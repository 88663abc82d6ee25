using Gensokun.Core.Engine;

namespace Gensokun.Core.Tests;

/// <summary>
/// Keeps the last speed written so tests can read back what the engine set; starts at the given
/// value, 10 by default.
/// </summary>
internal sealed class FakeSpeedPort(int speed = 10) : IMouseSpeedPort
{
    public int Speed { get; private set; } = speed;
    public int GetSpeed() => Speed;
    public void SetSpeed(int speed) => Speed = speed;
}

internal sealed class FakePointer : IPointerInjector
{
    /// <summary>
    /// Moves are placed relative to this position, so boost results in the tests assume (100, 100).
    /// </summary>
    public (int X, int Y) Cursor { get; set; } = (100, 100);
    public string? Target { get; set; }
    public List<(int X, int Y)> Moves { get; } = [];
    public List<(int Delta, bool Inertia)> Scrolls { get; } = [];
    public int Stops { get; private set; }

    public (int X, int Y) GetCursorPos() => Cursor;
    /// <summary>
    /// Records every call and always reports success.
    /// </summary>
    public bool MoveTo(int x, int y) { Moves.Add((x, y)); return true; }
    public bool ScrollVertical(int delta, bool inertia) { Scrolls.Add((delta, inertia)); return true; }
    public void StopWheelInertia() => Stops++;
    public string? GetWheelTargetProcessName() => Target;
}

internal sealed class FakeEdge : IWindowEdgePort
{
    public bool Near { get; set; }
    public bool IsNearActiveWindowEdge(int x, int y) => Near;
}

internal sealed class FakeClock
{
    /// <summary>
    /// Starts away from zero, and tests only move it forward.
    /// </summary>
    public long Now { get; set; } = 1_000;
    public long Read() => Now;
}
