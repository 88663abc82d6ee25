/*
 * Checks that SingleInstance.TryAcquire lets only one holder own a name at a time. The test keeps
 * the first handle, tries again from another thread, then disposes the first handle and tries once
 * more. A GUID name keeps other runs from colliding.
 */
using Gensokun.Core.SystemIntegration;

namespace Gensokun.Core.Tests;

public class SingleInstanceTests
{
    // A mutex admits its owning thread again, so the other instance is played by another thread.
    private static bool AcquiredElsewhere(string name)
    {
        var acquired = false;
        var thread = new Thread(() =>
        {
            using var held = SingleInstance.TryAcquire(name, TimeSpan.FromMilliseconds(50));
            // The using disposes the handle at once, so the lock does not outlive the thread.
            acquired = held != null;
        });
        thread.Start();
        thread.Join();
        return acquired;
    }

    [Fact]
    public void ASecondInstanceIsRefusedUntilTheFirstLetsGo()
    {
        var name = "gensokun-test-" + Guid.NewGuid().ToString("N");
        var first = SingleInstance.TryAcquire(name);
        Assert.NotNull(first);
        Assert.False(AcquiredElsewhere(name));
        first.Dispose();
        Assert.True(AcquiredElsewhere(name));
    }
}
