/*
 * Builds the settings window around a SettingsViewModel made from the given SettingsService and
 * ties its named controls to view-model properties by name. The constructor creates the view
 * model, loads the markup, binds the controls in code, then turns closing into hiding so
 * ShowAndActivate can bring the same window back. Two-way bindings let controls write their values
 * back, while one-way bindings only enable cards or show the slow key name. Small public helpers
 * turn booleans into localized on/off text, opacity and visibility.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using CommunityToolkit.WinUI.Controls;
using Gensokun.Core;
using Gensokun.Core.Settings;
using Microsoft.UI.Windowing;

namespace Gensokun.App;

public sealed partial class MainWindow : Window
{
    /// <summary>
    /// Opacity for switched-off sections, as returned by EnabledOpacity for false.
    /// </summary>
    private const double DimmedOpacity = 0.4;

    public MainWindow(SettingsService settings, GensokunController controller)
    {
        ViewModel = new SettingsViewModel(settings);
        // BindSettings must follow this call, because the named controls it binds are created
        // here.
        this.InitializeComponent();
        Title = "Gensokun";
        BindSettings();
        InitializeViewModelBindings();
        // The window is made once and reused, so closing it only hides it until the app exits.
        AppWindow.Closing += (sender, args) =>
        {
            // Returning without setting Cancel lets the close go ahead while the app is shutting
            // down.
            if (((App)Application.Current).IsExiting) return;
            args.Cancel = true;
            sender.Hide();
        };
    }

    public SettingsViewModel ViewModel { get; }

    /// <summary>
    /// Picks the localized string by key, so true gives the "Common_On" entry and false the
    /// "Common_Off" one.
    /// </summary>
    public string OnOff(bool on) => Strings.Get(on ? "Common_On" : "Common_Off");

    /// <summary>
    /// For example, false gives 0.4 and true gives 1.0.
    /// </summary>
    public double EnabledOpacity(bool enabled) => enabled ? 1.0 : DimmedOpacity;

    /// <summary>Full opacity only while both are on.</summary>
    public double EnabledOpacity(bool enabled, bool featureEnabled) => EnabledOpacity(enabled && featureEnabled);

    /// <summary>
    /// Collapsed also removes the element from layout, not just from view.
    /// </summary>
    public Visibility VisibleWhen(bool visible) => visible ? Visibility.Visible : Visibility.Collapsed;

    public void ShowAndActivate()
    {
        AppWindow.Show();
        // Show alone does not undo a minimize, so a minimized overlapped window is restored first.
        // Other presenters and states skip this step.
        if (AppWindow.Presenter is OverlappedPresenter { State: OverlappedPresenterState.Minimized } presenter)
            presenter.Restore();
        Activate();
    }

    private void BindSettings()
    {
        // Paths are plain strings resolved against ViewModel at runtime, so a misspelt name is not
        // caught by the compiler.
        BindTwoWay(MasterToggle, ToggleSwitch.IsOnProperty, "MasterEnabled");
        BindTwoWay(LanguageSelector, Selector.SelectedIndexProperty, "LanguageIndex");
        BindTwoWay(RunAtStartupToggle, ToggleSwitch.IsOnProperty, "RunAtStartup");

        BindTwoWay(WheelChangeToggle, ToggleSwitch.IsOnProperty, "WheelChangeEnabled");
        BindTwoWay(WheelScopeSelector, Selector.SelectedIndexProperty, "WheelScopeIndex");
        // The slider's value is bound to an index property rather than a raw amount.
        BindTwoWay(WheelScrollAmountSlider, RangeBase.ValueProperty, "WheelScrollAmountIndex");
        BindTwoWay(WheelInertiaToggle, ToggleSwitch.IsOnProperty, "WheelInertiaEnabled");
        BindTwoWay(WheelDirectionToggle, ToggleSwitch.IsOnProperty, "WheelDirectionReversed");

        BindTwoWay(MagnifierExpander, SettingsExpander.IsExpandedProperty, "MagnifierExpanderExpanded");
        BindTwoWay(MagnifierToggle, ToggleSwitch.IsOnProperty, "MagnifierEnabled");
        BindTwoWay(MagnifierDelaySlider, RangeBase.ValueProperty, "MagnifierDelaySeconds");
        BindTwoWay(MagnifierMonitorSelector, Selector.SelectedIndexProperty, "MagnifierTargetMonitorIndex");
        BindTwoWay(MagnifierSizeSelector, Selector.SelectedIndexProperty, "MagnifierSizeIndex");
        BindTwoWay(MagnifierZoomSelector, Selector.SelectedIndexProperty, "MagnifierZoomIndex");

        BindTwoWay(FastExpander, SettingsExpander.IsExpandedProperty, "FastExpanderExpanded");
        BindTwoWay(FastToggle, ToggleSwitch.IsOnProperty, "FastEnabled");
        BindTwoWay(BoostLevelSelector, Selector.SelectedIndexProperty, "BoostLevel");
        BindTwoWay(FastToggleModeSwitch, ToggleSwitch.IsOnProperty, "FastToggleMode");
        BindTwoWay(FastSpeedSlider, RangeBase.ValueProperty, "FastSpeed");

        BindTwoWay(WindowEdgeSlowExpander, SettingsExpander.IsExpandedProperty, "WindowEdgeSlowExpanderExpanded");
        BindTwoWay(WindowEdgeSlowToggle, ToggleSwitch.IsOnProperty, "WindowEdgeSlowEnabled");
        // The card follows the toggle one way, so switching the feature off greys out the card
        // while the toggle itself stays usable.
        BindOneWay(WindowEdgeSlowCard, Control.IsEnabledProperty, "WindowEdgeSlowEnabled");
        BindTwoWay(WindowEdgeSlowThresholdSlider, RangeBase.ValueProperty, "WindowEdgeSlowThresholdIndex");

        BindTwoWay(SlowExpander, SettingsExpander.IsExpandedProperty, "SlowExpanderExpanded");
        BindTwoWay(SlowToggle, ToggleSwitch.IsOnProperty, "SlowEnabled");
        BindOneWay(SlowSpeedCard, Control.IsEnabledProperty, "SlowEnabled");
        BindOneWay(SlowKeyCard, Control.IsEnabledProperty, "SlowEnabled");
        BindOneWay(SlowModeCard, Control.IsEnabledProperty, "SlowEnabled");
        BindTwoWay(SlowToggleModeSwitch, ToggleSwitch.IsOnProperty, "SlowToggleMode");
        // One-way, so the button's text shows the key name and never writes back.
        BindOneWay(SlowKeyButton, ContentControl.ContentProperty, "SlowKeyName");
        BindTwoWay(SlowSpeedSlider, RangeBase.ValueProperty, "SlowSpeed");
    }

    private void BindTwoWay(FrameworkElement target, DependencyProperty property, string path)
    {
        Bind(target, property, path, BindingMode.TwoWay);
    }

    private void BindOneWay(FrameworkElement target, DependencyProperty property, string path)
    {
        Bind(target, property, path, BindingMode.OneWay);
    }

    private void Bind(FrameworkElement target, DependencyProperty property, string path, BindingMode mode)
    {
        // The explicit Source means these bindings do not depend on any DataContext.
        target.SetBinding(property, new Binding
        {
            Source = ViewModel,
            Path = new PropertyPath(path),
            Mode = mode
        });
    }
}
