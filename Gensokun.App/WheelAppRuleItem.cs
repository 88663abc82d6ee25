/*
 * Represents one saved per-app override as a bindable list row. A real change to Reverse, Inertia
 * or ScrollIndex stores the value, raises notifications for it and for its derived display
 * properties, and then passes the row to the optional persist callback. Reverse and Inertia
 * control a strikethrough and a dimmed opacity, and IsEditing switches between two visibility
 * groups and the edit button glyph. The icon loads only when the caller runs LoadIconAsync. The
 * converter turns a slider position into the 1-5 text shown to the user.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Gensokun.Core.Engine;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Windows.UI.Text;

namespace Gensokun.App;

/// <summary>One per-app override for the App Settings list. INotifyPropertyChanged so checkbox/icon edits propagate.</summary>
public sealed class WheelAppRuleItem : INotifyPropertyChanged
{
    /// <summary>
    /// Optional save hook that receives this row after each real setting change; when it is null,
    /// edits stay in memory only.
    /// </summary>
    private readonly Action<WheelAppRuleItem>? _persist;
    private bool _reverse;
    private bool _inertia;
    private int _scrollAmount;
    private bool _isEditing;
    // Segoe MDL2 Assets code points (Edit and Accept glyphs).
    private const int EditPencilCode = 0xE70F;
    private const int EditDoneCode = 0xE73E;
    private const double AppliedOpacity = 1.0;
    private const double NotAppliedOpacity = 0.4;
    private ImageSource? _icon;

    public WheelAppRuleItem(string process, bool reverse, bool inertia, int scrollAmount, string path,
        Action<WheelAppRuleItem>? persist = null)
    {
        Process = process;
        _reverse = reverse;
        _inertia = inertia;
        // Only constructor input goes through WheelScroll.Normalize; later changes come from
        // ScrollIndex, which clamps the amount to 1-5 itself.
        _scrollAmount = WheelScroll.Normalize(scrollAmount);
        Path = path;
        _persist = persist;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public string Process { get; }
    public string Path { get; }
    public bool Reverse
    {
        get => _reverse;
        set
        {
            if (_reverse == value)
            {
                return;
            }
            _reverse = value;
            Raise();
            RaiseReverseDisplay();
            // Because of the early return above, the callback runs only when the value actually
            // changes, and the field already holds the new value when it runs.
            _persist?.Invoke(this);
        }
    }

    public bool Inertia
    {
        get => _inertia;
        set
        {
            if (_inertia == value)
            {
                return;
            }
            _inertia = value;
            Raise();
            RaiseInertiaDisplay();
            _persist?.Invoke(this);
        }
    }

    public int ScrollAmount => _scrollAmount;

    public double ScrollIndex
    {
        get => Math.Clamp(_scrollAmount, 1, 5) - 1;
        set
        {
            // The slider position maps to a 1-based amount: 3.2 rounds to 3, which is stored as 4,
            // and 7 clamps to 4, which is stored as 5.
            int amount = Math.Clamp((int)Math.Round(value), 0, 4) + 1;
            if (_scrollAmount == amount)
            {
                return;
            }
            _scrollAmount = amount;
            Raise();
            // ScrollAmountText is derived from the amount, so it needs its own notification.
            Raise(nameof(ScrollAmountText));
            _persist?.Invoke(this);
        }
    }

    public string ScrollAmountText => _scrollAmount.ToString();

    /// <summary>
    /// An unchecked option is struck through and drawn at 0.4 opacity (see the opacity properties
    /// below), while a checked one is drawn plain and fully opaque.
    /// </summary>
    public TextDecorations ReverseDecorations => _reverse ? TextDecorations.None : TextDecorations.Strikethrough;

    public TextDecorations InertiaDecorations => _inertia ? TextDecorations.None : TextDecorations.Strikethrough;

    public double ReverseOpacity => _reverse ? AppliedOpacity : NotAppliedOpacity;

    public double InertiaOpacity => _inertia ? AppliedOpacity : NotAppliedOpacity;

    /// Switches the row between display and edit mode.
    public bool IsEditing
    {
        get => _isEditing;
        set
        {
            if (_isEditing == value)
            {
                return;
            }
            _isEditing = value;
            // Toggling edit mode does not call persist, because it is view state only.
            Raise();
            Raise(nameof(DisplayVisibility));
            Raise(nameof(EditVisibility));
            Raise(nameof(EditGlyph));
        }
    }

    public Visibility DisplayVisibility => _isEditing ? Visibility.Collapsed : Visibility.Visible;
    public Visibility EditVisibility => _isEditing ? Visibility.Visible : Visibility.Collapsed;
    /// <summary>
    /// Both code points fit in one UTF-16 char, so a single cast gives the glyph: Accept while
    /// editing, Edit otherwise.
    /// </summary>
    public string EditGlyph => ((char)(_isEditing ? EditDoneCode : EditPencilCode)).ToString();

    public ImageSource? Icon
    {
        get => _icon;
        private set
        {
            _icon = value;
            Raise();
        }
    }

    public async Task LoadIconAsync()
    {
        Icon = await AppIconLoader.TryLoadAsync(Path, 32u);
    }

    private void RaiseReverseDisplay()
    {
        Raise(nameof(ReverseOpacity));
        Raise(nameof(ReverseDecorations));
    }

    private void RaiseInertiaDisplay()
    {
        Raise(nameof(InertiaOpacity));
        Raise(nameof(InertiaDecorations));
    }

    private void Raise([CallerMemberName] string? name = null)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
}

/// <summary>Normalized scroll-amount slider position to user-facing 1-5 setting text.</summary>
public sealed class WheelScrollToTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
        => (Math.Clamp((int)Math.Round(System.Convert.ToDouble(value)), 0, 4) + 1).ToString();

    /// <summary>
    /// The converter works one way only; any binding that writes back through it throws.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
