using Microsoft.Windows.ApplicationModel.Resources;

namespace Gensokun.App;

/// <summary>
/// Localization facade. The resources live in the MRT Core "Resources" map and are looked up from code.
/// SetLanguage changes the context, so the locale is switchable at runtime.
/// </summary>
public static class Strings
{
    private static readonly ResourceManager Manager = new();
    private static readonly ResourceMap Map = Manager.MainResourceMap.GetSubtree("Resources");
    private static ResourceContext _context = Manager.CreateResourceContext();
    /// Locale currently applied ("" = follow the OS).
    public static string CurrentLanguage { get; private set; } = "";

    /// "" = follow the OS language; otherwise a BCP-47 tag (e.g. "en", "fr", "de", "ja", "zh-Hans").
    public static void SetLanguage(string language)
    {
        // A null tag is stored as "" so CurrentLanguage is never null.
        CurrentLanguage = language ?? "";
        var context = Manager.CreateResourceContext();
        if (!string.IsNullOrEmpty(language))
        {
            // Only a non-empty tag sets the Language qualifier; otherwise the fresh context keeps
            // its default, which follows the OS.
            context.QualifierValues["Language"] = language;
        }
        // The context is swapped in one assignment, so Get sees either the old or the new
        // language.
        _context = context;
    }

    public static string Get(string key)
    {
        try
        {
            string? value = Map.TryGetValue(key, _context)?.ValueAsString;
            // A missing or empty resource yields the key itself, so the UI shows the key instead
            // of blank text.
            return string.IsNullOrEmpty(value) ? key : value;
        }
        catch (Exception)
        {
            return key;
        }
    }

    public static string Format(string key, params object[] args)
        => string.Format(Get(key), args);
}
