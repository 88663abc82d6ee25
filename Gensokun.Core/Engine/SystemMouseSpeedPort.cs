using Gensokun.Core.Interop;

namespace Gensokun.Core.Engine;

/// <summary>Windows implementation of <see cref="IMouseSpeedPort"/> — the only entry point to the speed API.</summary>
public sealed class SystemMouseSpeedPort : IMouseSpeedPort
{
    public int GetSpeed()
    {
        // Stays 10 if the call fails, since its result is not checked.
        uint value = 10;
        NativeMethods.SystemParametersInfoW(NativeMethods.SpiGetMouseSpeed, 0, ref value, 0);
        return (int)value;
    }

    public void SetSpeed(int speed)
    {
        // The speed is passed as the value itself, not a pointer, and clamped to 1–20.
        NativeMethods.SystemParametersInfoW(
            NativeMethods.SpiSetMouseSpeed,
            0,
            (nint)Math.Clamp(speed, 1, 20),
            0);
    }
}
