/*
 * Builds the version text once, on first access of Display. It reads version.json from the app
 * directory first, then an embedded resource, then falls back to a fixed string.
 */
using System.Text.Json;

namespace Gensokun.App;

public static class BuildVersion
{
    public static string Display { get; } = Load();

    private static string Load()
    {
        try
        {
            var path = Path.Combine(AppContext.BaseDirectory, "version.json");
            using var stream = File.OpenRead(path);
            return Parse(stream);
        }
        catch
        {
            try
            {
                using var stream = typeof(BuildVersion).Assembly
                    .GetManifestResourceStream("Gensokun.BuildVersion.json");
                if (stream != null) return Parse(stream);
            }
            catch
            {
            }
            // Reached when the resource is absent or when parsing it throws.
            return "1.0.0";
        }
    }

    private static string Parse(Stream stream)
    {
        using var doc = JsonDocument.Parse(stream);
        var root = doc.RootElement;
        var major = root.GetProperty("major").GetInt32();
        var minor = root.GetProperty("minor").GetInt32();
        var revision = root.GetProperty("revision").GetInt32();
        var date = root.GetProperty("date").GetString() ?? "";
        // For example, major 2, minor 1, revision 7 and date "beta" give "2.1.7-beta". A missing
        // property throws, which sends Load to its next fallback.
        return $"{major}.{minor}.{revision}-{date}";
    }
}
