using System.Text.Json;
using System.Text.Json.Serialization;

namespace Gensokun.Core.Settings;

/// <summary>Loads, holds and saves the settings file (%LOCALAPPDATA%\Gensokun\settings.json).</summary>
public sealed class SettingsService
{
    private static readonly JsonSerializerOptions Json = new()
    {
        WriteIndented = true,
        Converters = { new JsonStringEnumConverter() },
    };

    private readonly object _gate = new();
    private readonly string _path;

    /// <summary>Raised after each Update, outside the lock, with the current settings.</summary>
    public event Action<AppSettings>? Changed;

    public SettingsService(string? path = null)
    {
        _path = path ?? System.IO.Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Gensokun", "settings.json");
        try
        {
            if (File.Exists(_path))
            {
                Current = JsonSerializer.Deserialize<AppSettings>(File.ReadAllText(_path), Json) ?? new AppSettings();
                LoadedFromFile = true;
            }
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException or JsonException)
        {
            // An unreadable file falls back to the defaults.
            Current = new AppSettings();
        }
    }

    /// <summary>True only when an existing file was read.</summary>
    public bool LoadedFromFile { get; }
    public AppSettings Current { get; } = new();

    public void Save()
    {
        lock (_gate)
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_path)!);
            File.WriteAllText(_path, JsonSerializer.Serialize(Current, Json));
        }
    }

    public void Update(Action<AppSettings> change)
    {
        AppSettings current;
        lock (_gate)
        {
            change(Current);
            Save();
            current = Current;
        }
        Changed?.Invoke(current);
    }
}
