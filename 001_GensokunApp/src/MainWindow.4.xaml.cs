using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;

namespace Gensokun.App;

/// <summary>
/// 設定ウィンドウ。ViewModel に対するデータバインディングで組み立てる。
/// </summary>
public sealed partial class MainWindow : Window
{
    private readonly ComboBox LanguageSelector = new();
    private readonly ToggleSwitch RunAtStartupToggle = new();

    private readonly ToggleSwitch MagnifierToggle = new();
    private readonly SettingsCard MagnifierDelayCard = new();
    private readonly SettingsCard MagnifierZoomCard = new();
    private readonly SettingsCard MagnifierShapeCard = new();
    private readonly SettingsCard MagnifierMonitorCard = new();
    private readonly SettingsCard MagnifierSizeCard = new();
    private readonly Slider MagnifierDelaySlider = new();
    private readonly ComboBox MagnifierMonitorSelector = new();
    private readonly RadioButton RectangularShapeRadio = new();
    private readonly RadioButton CircularShapeRadio = new();
    private readonly ComboBox MagnifierSizeSelector = new();
    private readonly ComboBox MagnifierZoomSelector = new();

    private readonly ToggleSwitch WheelChangeToggle = new();

    private readonly SettingsExpander SlowExpander = new();
    private readonly SettingsExpander WindowEdgeSlowExpander = new();

    private readonly SettingsExpander FastExpander = new();
    private readonly ToggleSwitch FastToggle = new();
    private readonly SettingsCard FastBoostCard = new();
    private readonly SettingsCard FastKeyCard = new();
    private readonly SettingsCard FastModeCard = new();
    private readonly SettingsCard FastDetailCard = new();
    private readonly ComboBox BoostLevelSelector = new();
    private readonly ToggleSwitch FastToggleModeSwitch = new();
    private readonly Button FastKeyButton = new();

    public MainWindow()
    {
        // Content is built first so the controls are in the visual tree before their bindings are
        // attached.
        this.Content = BuildSettingsContent();
        BindSettingsControls();
    }

    private UIElement BuildSettingsContent()
    {
        MagnifierDelayCard.Content = MagnifierDelaySlider;
        MagnifierMonitorCard.Content = MagnifierMonitorSelector;
        var shapePanel = new StackPanel { Orientation = Orientation.Horizontal };
        shapePanel.Children.Add(RectangularShapeRadio);
        shapePanel.Children.Add(CircularShapeRadio);
        MagnifierShapeCard.Content = shapePanel;
        MagnifierSizeCard.Content = MagnifierSizeSelector;
        MagnifierZoomCard.Content = MagnifierZoomSelector;

        FastBoostCard.Content = BoostLevelSelector;
        FastModeCard.Content = FastToggleModeSwitch;
        FastKeyCard.Content = FastKeyButton;
        // The toggle sits in the expander's header content, so it stays usable while collapsed.
        // Items appear only when expanded.
        FastExpander.Content = FastToggle;
        FastExpander.Items.Add(FastBoostCard);
        FastExpander.Items.Add(FastModeCard);
        FastExpander.Items.Add(FastKeyCard);
        FastExpander.Items.Add(FastDetailCard);

        var root = new StackPanel();
        root.Children.Add(LanguageSelector);
        root.Children.Add(RunAtStartupToggle);
        root.Children.Add(MagnifierToggle);
        root.Children.Add(MagnifierDelayCard);
        root.Children.Add(MagnifierZoomCard);
        root.Children.Add(MagnifierShapeCard);
        root.Children.Add(MagnifierMonitorCard);
        root.Children.Add(MagnifierSizeCard);
        root.Children.Add(WheelChangeToggle);
        root.Children.Add(SlowExpander);
        root.Children.Add(WindowEdgeSlowExpander);
        root.Children.Add(FastExpander);

        // The settings list can be taller than the window, so the whole stack scrolls.
        return new ScrollViewer { Content = root };
    }

    private void BindSettingsControls()
    {
        // SelectedIndex maps the language to its position in the list. Reordering the items
        // changes which language a stored index means.
        Bind(LanguageSelector, Selector.SelectedIndexProperty, nameof(ViewModel.LanguageIndex), BindingMode.TwoWay);
        Bind(RunAtStartupToggle, ToggleSwitch.IsOnProperty, nameof(ViewModel.RunAtStartup), BindingMode.TwoWay);

        Bind(MagnifierToggle, ToggleSwitch.IsOnProperty, nameof(ViewModel.MagnifierEnabled), BindingMode.TwoWay);
        Bind(MagnifierDelayCard, Control.IsEnabledProperty, nameof(ViewModel.MagnifierEnabled));
        Bind(MagnifierZoomCard, Control.IsEnabledProperty, nameof(ViewModel.MagnifierEnabled));
        Bind(MagnifierSizeCard, Control.IsEnabledProperty, nameof(ViewModel.MagnifierEnabled));
        // Shape and target monitor are gated by their own ViewModel flags rather than
        // MagnifierEnabled. These cards can therefore be disabled while the magnifier is on.
        Bind(MagnifierShapeCard, Control.IsEnabledProperty, nameof(ViewModel.MagnifierShapeEnabled));
        Bind(MagnifierMonitorCard, Control.IsEnabledProperty, nameof(ViewModel.MagnifierTargetMonitorEnabled));
        Bind(MagnifierDelaySlider, RangeBase.ValueProperty, nameof(ViewModel.MagnifierDelaySeconds), BindingMode.TwoWay);
        // ItemsSource is bound before SelectedIndex so the stored index has items to select.
        // Swapping the two calls could let the index be applied to an empty list.
        Bind(MagnifierMonitorSelector, ItemsControl.ItemsSourceProperty, nameof(ViewModel.MagnifierTargetMonitors));
        Bind(MagnifierMonitorSelector, Selector.SelectedIndexProperty, nameof(ViewModel.MagnifierTargetMonitorIndex), BindingMode.TwoWay);
        // Each radio button writes its own boolean property. Both properties must stay consistent
        // so that only one radio reads as checked.
        Bind(RectangularShapeRadio, ToggleButton.IsCheckedProperty, nameof(ViewModel.MagnifierShapeRectangular), BindingMode.TwoWay);
        Bind(CircularShapeRadio, ToggleButton.IsCheckedProperty, nameof(ViewModel.MagnifierShapeCircular), BindingMode.TwoWay);
        Bind(MagnifierSizeSelector, Selector.SelectedIndexProperty, nameof(ViewModel.MagnifierSizeIndex), BindingMode.TwoWay);
        Bind(MagnifierZoomSelector, Selector.SelectedIndexProperty, nameof(ViewModel.MagnifierZoomIndex), BindingMode.TwoWay);

        Bind(WheelChangeToggle, ToggleSwitch.IsOnProperty, nameof(ViewModel.WheelChangeEnabled), BindingMode.TwoWay);

        Bind(SlowExpander, SettingsExpander.IsExpandedProperty, nameof(ViewModel.SlowExpanderExpanded), BindingMode.TwoWay);
        Bind(WindowEdgeSlowExpander, SettingsExpander.IsExpandedProperty, nameof(ViewModel.WindowEdgeSlowExpanderExpanded), BindingMode.TwoWay);
        // Disabling this expander does not collapse it. Its expanded state stays bound separately.
        Bind(WindowEdgeSlowExpander, Control.IsEnabledProperty, nameof(ViewModel.WindowEdgeSlowAvailable));

        Bind(FastExpander, SettingsExpander.IsExpandedProperty, nameof(ViewModel.FastExpanderExpanded), BindingMode.TwoWay);
        Bind(FastToggle, ToggleSwitch.IsOnProperty, nameof(ViewModel.FastEnabled), BindingMode.TwoWay);
        // Every fast-mode detail card follows FastEnabled. These cards grey out together when fast
        // mode is off.
        Bind(FastBoostCard, Control.IsEnabledProperty, nameof(ViewModel.FastEnabled));
        Bind(FastKeyCard, Control.IsEnabledProperty, nameof(ViewModel.FastEnabled));
        Bind(FastModeCard, Control.IsEnabledProperty, nameof(ViewModel.FastEnabled));
        Bind(FastDetailCard, Control.IsEnabledProperty, nameof(ViewModel.FastEnabled));
        // The boost level is stored as the list position. Level 0 is the first item, and -1 means
        // nothing is selected.
        Bind(BoostLevelSelector, Selector.SelectedIndexProperty, nameof(ViewModel.BoostLevel), BindingMode.TwoWay);
        Bind(FastToggleModeSwitch, ToggleSwitch.IsOnProperty, nameof(ViewModel.FastToggleMode), BindingMode.TwoWay);
        // This is one-way, so the button only displays the key name. Pressing it changes nothing
        // through this binding.
        Bind(FastKeyButton, ContentControl.ContentProperty, nameof(ViewModel.FastKeyName));
    }

    /// <summary>
    /// Every binding takes the ViewModel instance present at call time as its Source. Replacing
    /// ViewModel afterwards leaves these bindings on the old object. Mode defaults to OneWay, so
    /// only the calls that pass TwoWay write user changes back.
    /// </summary>
    private void Bind(DependencyObject target, DependencyProperty property, string path, BindingMode mode = BindingMode.OneWay)
    {
        BindingOperations.SetBinding(target, property, new Binding
        {
            Source = ViewModel,
            Path = new PropertyPath(path),
            Mode = mode
        });
    }
}
