/*
 * Tests that SettingsService falls back to defaults, saves, and reloads, each test working on its
 * own settings file under a new temp folder. The file sits in a "sub" folder that does not exist
 * yet, so the first save must create it. Each test reads back what one service wrote by building a
 * second service on the same path. Dispose removes the whole folder tree afterwards.
 */
using Gensokun.Core.Settings;

namespace Gensokun.Core.Tests;

public sealed class SettingsServiceTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the GUID gives every test its own folder.
    /// </summary>
    private readonly string _dir = Path.Combine(Path.GetTempPath(), "gensokun-tests-" + Guid.NewGuid().ToString("N"));
    private string File => Path.Combine(_dir, "sub", "settings.json");

    public void Dispose()
    {
        // The delete is recursive, and the check covers tests that never wrote anything.
        if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
    }

    [Fact]
    public void FirstRunUsesTheDefaultsAndSaveWritesThemForTheNextRun()
    {
        var first = new SettingsService(File);
        Assert.False(first.LoadedFromFile);
        Assert.True(first.Current.Enabled);
        Assert.True(first.Current.Slow.Enabled);
        Assert.NotNull(first.Current.Slow.VKey);
        // This save writes the defaults, including the generated slow key, so the next service
        // must report that it read them from the file.
        first.Save();

        var next = new SettingsService(File);
        Assert.True(next.LoadedFromFile);
        Assert.Equal(first.Current.Slow.VKey, next.Current.Slow.VKey);
    }

    [Fact]
    public void UpdatePersistsAndThenRaisesChanged()
    {
        var service = new SettingsService(File);
        AppSettings? seen = null;
        service.Changed += s => seen = s;
        service.Update(s =>
        {
            s.WheelAppScope = WheelScope.Include;
            s.WheelAppRules.Add(new WheelAppRule { Process = "a.exe", Reverse = true });
        });
        Assert.Same(service.Current, seen);

        var reloaded = new SettingsService(File).Current;
        Assert.Equal(WheelScope.Include, reloaded.WheelAppScope);
        // Assert.Single returns the one rule, so this line checks both the rule count and that
        // Reverse survived the reload.
        Assert.True(Assert.Single(reloaded.WheelAppRules).Reverse);
    }

    [Fact]
    public void AnUnreadableFileFallsBackToTheDefaults()
    {
        // The folder is made by hand because no service has saved yet.
        Directory.CreateDirectory(Path.GetDirectoryName(File)!);
        System.IO.File.WriteAllText(File, "{ not json");
        var service = new SettingsService(File);
        Assert.False(service.LoadedFromFile);
        Assert.True(service.Current.Enabled);
    }
}
