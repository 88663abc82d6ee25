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
    private readonly SettingsCard FastSpeedCard = new();
    private readonly ComboBox BoostLevelSelector = new();
    private readonly ToggleSwitch FastToggleModeSwitch = new();
    private readonly Button FastKeyButton = new();

    private readonly SettingsExpander wheelScopeExpander = new();
    private readonly ComboBox WheelScopeSelector = new();
    private readonly SettingsCard wheelReverseCard = new();
    private readonly SettingsCard wheelInertiaCard = new();
    private readonly SettingsCard wheelScrollAmountCard = new();
    private readonly ToggleSwitch WheelDirectionToggle = new();
    private readonly ToggleSwitch WheelInertiaToggle = new();
    private readonly Slider WheelScrollAmountSlider = new() { Minimum = 0, Maximum = 4, StepFrequency = 1, SnapsTo = SliderSnapsTo.StepValues };
    private readonly SettingsCard wheelAppListCard = new();
    private readonly TextBlock wheelScopeListHeaderText = new();
    private readonly ItemsControl wheelAppRuleList = new();
    private readonly ItemsControl wheelAppDraftList = new();

    private readonly SettingsCard wheelSpeedChangeCard = new();
    private readonly SettingsExpander MagnifierExpander = new();

    private readonly ToggleSwitch MasterToggle = new();
    private readonly TextBlock onOffStatusText = new();

    private readonly ToggleSwitch SlowToggle = new();
    private readonly SettingsCard SlowSpeedCard = new();
    private readonly SettingsCard SlowKeyCard = new();
    private readonly SettingsCard SlowModeCard = new();
    private readonly TextBlock slowToggleModeText = new();
    private readonly ToggleSwitch SlowToggleModeSwitch = new();
    private readonly Button SlowKeyButton = new();
    private readonly StackPanel slowSpeedPanel = new();
    private readonly Slider SlowSpeedSlider = new() { Minimum = 1, Maximum = 20 };

    private readonly ToggleSwitch WindowEdgeSlowToggle = new();
    private readonly SettingsCard WindowEdgeSlowCard = new();
    private readonly Slider WindowEdgeSlowThresholdSlider = new() { Minimum = 0, Maximum = 3, StepFrequency = 1, SnapsTo = SliderSnapsTo.StepValues };

    private readonly Slider FastSpeedSlider = new() { Minimum = 1, Maximum = 20 };

    /// <summary>
    /// What the XAML loader would do: builds the window's elements, hands each to the window
    /// (events) and to the generated bindings (values) by its connection id, then binds the rest.
    /// </summary>
    private void InitializeComponent()
    {
        var bindings = (MainWindow_obj1_Bindings)GetBindingConnector(1, this);
        // Content is built first so the controls are in the visual tree before their bindings are
        // attached.
        this.Content = BuildSettingsContent((id, element) =>
        {
            Connect(id, element);
            bindings.Connect(id, element);
        });
        ((FrameworkElement)this.Content).Loading += bindings.Loading;
        BindSettingsControls();
    }

    private static TextBlock Text() => new() { VerticalAlignment = VerticalAlignment.Center };

    private static StackPanel Row(params UIElement[] children)
    {
        var row = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };
        foreach (var child in children) row.Children.Add(child);
        return row;
    }

    private static StackPanel Page(params UIElement[] children)
    {
        var page = new StackPanel { Spacing = 4, Padding = new Thickness(24) };
        foreach (var child in children) page.Children.Add(child);
        return page;
    }

    private UIElement BuildSettingsContent(Action<int, object> connect)
    {
        T E<T>(int id, T element) where T : class
        {
            connect(id, element);
            return element;
        }
        ComboBox Items(ComboBox box, params int[] ids)
        {
            foreach (var id in ids) box.Items.Add(E(id, new ComboBoxItem()));
            return box;
        }

        // Extras: Ctrl+Alt+wheel, the magnifier, start-up and language.
        MagnifierDelaySlider.Minimum = 0;
        MagnifierDelaySlider.Maximum = 2;
        MagnifierDelaySlider.StepFrequency = 0.1;
        MagnifierDelaySlider.ThumbToolTipValueConverter = new DelayToTextConverter();
        MagnifierDelayCard.Content = E(91, new StackPanel { Children = { E(93, Text()), E(94, Text()), E(92, MagnifierDelaySlider) } });
        MagnifierMonitorSelector.DisplayMemberPath = nameof(MonitorOption.Label);
        MagnifierMonitorCard.Content = MagnifierMonitorSelector;
        var shapePanel = new StackPanel { Orientation = Orientation.Horizontal };
        shapePanel.Children.Add(E(96, RectangularShapeRadio));
        shapePanel.Children.Add(E(97, CircularShapeRadio));
        MagnifierShapeCard.Content = shapePanel;
        MagnifierSizeCard.Content = Items(E(98, MagnifierSizeSelector), 99, 100, 101, 102);
        MagnifierZoomCard.Content = Items(E(103, MagnifierZoomSelector), 104, 105, 106, 107, 108);
        E(95, MagnifierMonitorSelector);
        E(72, MagnifierExpander).Content = Row(E(84, Text()), E(85, MagnifierToggle));
        MagnifierExpander.Items.Add(E(86, MagnifierZoomCard));
        MagnifierExpander.Items.Add(E(87, MagnifierSizeCard));
        MagnifierExpander.Items.Add(E(88, MagnifierShapeCard));
        MagnifierExpander.Items.Add(E(89, MagnifierMonitorCard));
        MagnifierExpander.Items.Add(E(90, MagnifierDelayCard));
        E(71, wheelSpeedChangeCard).Content = Row(E(109, Text()), E(110, WheelChangeToggle));
        var startupCard = E(73, new SettingsCard { Content = Row(E(82, Text()), E(83, RunAtStartupToggle)) });
        var restart = E(75, new Grid { ColumnSpacing = 8, ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition { Width = GridLength.Auto } } });
        var restartButton = E(81, new Button());
        Grid.SetColumn(restartButton, 1);
        restart.Children.Add(E(80, new TextBlock { TextWrapping = TextWrapping.Wrap }));
        restart.Children.Add(restartButton);
        var languageCard = E(74, new SettingsCard { Content = new StackPanel { Spacing = 4, Children = { Items(E(76, LanguageSelector), 77, 78, 79), restart } } });

        // Basic: the master switch, slow, window-edge slow and fast.
        FastBoostCard.Content = Items(E(122, BoostLevelSelector), 123, 124, 125, 126);
        FastModeCard.Content = Row(E(127, Text()), E(128, FastToggleModeSwitch));
        FastKeyCard.Content = E(129, FastKeyButton);
        FastSpeedCard.Content = E(130, new StackPanel { Children = { E(132, Text()), E(133, Text()), E(131, FastSpeedSlider) } });
        // The toggle sits in the expander's header content, so it stays usable while collapsed.
        // Items appear only when expanded.
        E(115, FastExpander).Content = Row(E(116, Text()), E(117, FastToggle));
        FastExpander.Items.Add(E(121, FastBoostCard));
        FastExpander.Items.Add(E(120, FastModeCard));
        FastExpander.Items.Add(E(119, FastKeyCard));
        FastExpander.Items.Add(E(118, FastSpeedCard));

        E(113, SlowExpander).Content = Row(E(143, Text()), E(144, SlowToggle));
        slowSpeedPanel.Children.Add(E(153, Text()));
        slowSpeedPanel.Children.Add(E(154, Text()));
        slowSpeedPanel.Children.Add(E(152, SlowSpeedSlider));
        E(145, SlowSpeedCard).Content = E(151, slowSpeedPanel);
        E(146, SlowKeyCard).Content = E(150, SlowKeyButton);
        E(147, SlowModeCard).Content = Row(E(148, slowToggleModeText), E(149, SlowToggleModeSwitch));
        SlowExpander.Items.Add(SlowSpeedCard);
        SlowExpander.Items.Add(SlowKeyCard);
        SlowExpander.Items.Add(SlowModeCard);

        E(114, WindowEdgeSlowExpander).Content = Row(E(134, Text()), E(135, WindowEdgeSlowToggle));
        var thresholdLabels = new Grid { ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition { Width = GridLength.Auto } } };
        var high = E(140, Text());
        Grid.SetColumn(high, 1);
        thresholdLabels.Children.Add(E(139, Text()));
        thresholdLabels.Children.Add(high);
        E(136, WindowEdgeSlowCard).Content = E(137, new StackPanel
        {
            Children = { E(141, Text()), E(142, Text()), E(138, WindowEdgeSlowThresholdSlider), thresholdLabels },
        });
        WindowEdgeSlowExpander.Items.Add(WindowEdgeSlowCard);

        var root = Page(
            E(111, new TextBlock { TextWrapping = TextWrapping.Wrap }),
            E(112, new SettingsCard { Content = Row(E(155, onOffStatusText), E(156, MasterToggle)) }));
        root.Children.Add(SlowExpander);
        root.Children.Add(WindowEdgeSlowExpander);
        root.Children.Add(FastExpander);

        // Wheel: the scope, the global settings and the per-application rules.
        WheelScrollAmountSlider.ThumbToolTipValueConverter = new WheelScrollToTextConverter();
        E(21, wheelScopeExpander).Content = Items(E(22, WheelScopeSelector), 23, 24, 25);
        E(26, wheelReverseCard).Content = Row(E(69, Text()), E(70, WheelDirectionToggle));
        E(27, wheelInertiaCard).Content = Row(E(67, Text()), E(68, WheelInertiaToggle));
        E(28, wheelScrollAmountCard).Content = E(66, WheelScrollAmountSlider);
        var addButton = E(34, new Button { Content = E(35, new TextBlock()) });
        E(29, wheelAppListCard).Content = new StackPanel
        {
            Spacing = 4,
            Children = { E(30, wheelScopeListHeaderText), E(31, new TextBlock()), E(32, wheelAppRuleList), E(33, wheelAppDraftList), addButton },
        };
        wheelScopeExpander.Items.Add(wheelReverseCard);
        wheelScopeExpander.Items.Add(wheelInertiaCard);
        wheelScopeExpander.Items.Add(wheelScrollAmountCard);
        wheelScopeExpander.Items.Add(wheelAppListCard);

        var info = Page(
            E(17, new TextBlock { FontSize = 28 }),
            new TextBlock { Text = BuildVersion.Display },
            E(19, new HyperlinkButton()));

        UIElement[] pages =
        [
            root,
            Page(wheelScopeExpander),
            Page(wheelSpeedChangeCard, MagnifierExpander, startupCard, languageCard),
            info,
        ];
        var nav = E(7, new NavigationView
        {
            IsSettingsVisible = false,
            IsBackButtonVisible = NavigationViewBackButtonVisible.Collapsed,
            PaneDisplayMode = NavigationViewPaneDisplayMode.Left,
        });
        var sections = new Grid();
        var icons = new[] { Symbol.Home, Symbol.Sort, Symbol.Zoom, Symbol.Help };
        for (var i = 0; i < pages.Length; i++)
        {
            // The settings list can be taller than the window, so each page scrolls.
            sections.Children.Add(new ScrollViewer { Content = pages[i], Visibility = i == 0 ? Visibility.Visible : Visibility.Collapsed });
            nav.MenuItems.Add(E(8 + i, new NavigationViewItem { Tag = i, Icon = new SymbolIcon(icons[i]) }));
        }
        nav.Content = sections;
        nav.SelectedItem = nav.MenuItems[0];
        return nav;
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
        Bind(FastSpeedCard, Control.IsEnabledProperty, nameof(ViewModel.FastEnabled));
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
