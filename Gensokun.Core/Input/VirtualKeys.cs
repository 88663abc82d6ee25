namespace Gensokun.Core.Input;

/// <summary>Windows virtual-key codes the engine works with.</summary>
public static class VirtualKeys
{
    public const int Shift = 0x10;
    public const int Control = 0x11;
    public const int Alt = 0x12;
    public const int Escape = 0x1B;

    /// <summary>Folds the left/right forms of Shift, Ctrl and Alt into the generic key.</summary>
    public static int Normalize(int vk) => vk switch
    {
        0xA0 or 0xA1 => Shift,
        0xA2 or 0xA3 => Control,
        0xA4 or 0xA5 => Alt,
        _ => vk,
    };
}

/// <summary>Display names for virtual keys.</summary>
public static class KeyNames
{
    private static readonly Dictionary<int, string> Named = new()
    {
        [0x08] = "Backspace", [0x09] = "Tab", [0x0D] = "Enter", [VirtualKeys.Shift] = "Shift",
        [VirtualKeys.Control] = "Ctrl", [VirtualKeys.Alt] = "Alt", [0x13] = "Pause", [0x14] = "Caps Lock",
        [0x15] = "Kana", [0x19] = "Kanji", [0x1C] = "Convert", [0x1D] = "Nonconvert",
        [VirtualKeys.Escape] = "Esc", [0x20] = "Space", [0x21] = "Page Up", [0x22] = "Page Down",
        [0x23] = "End", [0x24] = "Home", [0x25] = "Left", [0x26] = "Up", [0x27] = "Right", [0x28] = "Down",
        [0x2C] = "Print Screen", [0x2D] = "Insert", [0x2E] = "Delete", [0x5B] = "Left Win",
        [0x5C] = "Right Win", [0x5D] = "Menu", [0x90] = "Num Lock", [0x91] = "Scroll Lock",
        [0xA0] = "Left Shift", [0xA1] = "Right Shift", [0xA2] = "Left Ctrl", [0xA3] = "Right Ctrl",
        [0xA4] = "Left Alt", [0xA5] = "Right Alt", [0x6A] = "Num *", [0x6B] = "Num +",
        [0x6D] = "Num -", [0x6E] = "Num .", [0x6F] = "Num /", [0xBA] = ";", [0xBB] = "=",
        [0xBC] = ",", [0xBD] = "-", [0xBE] = ".", [0xBF] = "/", [0xC0] = "`", [0xDB] = "[",
        [0xDC] = "\\", [0xDD] = "]", [0xDE] = "'",
    };

    /// <summary>Null for no key; otherwise a name, or the code in hex for an unnamed key.</summary>
    public static string? GetName(int? vk)
    {
        if (vk is not { } k) return null;
        if (k is >= 0x30 and <= 0x39 or >= 0x41 and <= 0x5A) return ((char)k).ToString();
        if (k is >= 0x60 and <= 0x69) return $"Num {k - 0x60}";
        if (k is >= 0x70 and <= 0x87) return $"F{k - 0x6F}";
        return Named.TryGetValue(k, out var name) ? name : $"0x{k:X2}";
    }
}
