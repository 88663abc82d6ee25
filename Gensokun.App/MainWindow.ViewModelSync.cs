/*
 * Pushes SettingsViewModel state onto this window's controls. InitializeViewModelBindings
 * subscribes to PropertyChanged and runs one full pass. After that, each change event refreshes
 * only the controls tied to the property that changed. ApplyViewModelBindings is the only method
 * here that writes view-model values into the UI, and it reads the current ViewModel on every
 * call.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Windows.Graphics;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Gensokun.Core;

namespace Gensokun.App;

public sealed partial class MainWindow : Window
{
    private void InitializeViewModelBindings()
    {
        // With no view model, nothing is subscribed, so later property changes never reach the UI.
        if (ViewModel == null)
        {
            return;
        }

        ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        // Passing null sets the all flag, so every block runs once and the controls match the view
        // model before any event fires.
        ApplyViewModelBindings(null);
    }

    private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        ApplyViewModelBindings(e.PropertyName);
    }

    private void ApplyViewModelBindings(string propertyName)
    {
        SettingsViewModel viewModel = ViewModel;
        if (viewModel == null)
        {
            return;
        }

        // A null or empty PropertyName is the standard signal that every property changed, so it
        // gets a full refresh. A name that matches no block changes nothing.
        bool all = string.IsNullOrEmpty(propertyName);

        if (all || propertyName == nameof(SettingsViewModel.MasterEnabled))
        {
            bool masterEnabled = viewModel.MasterEnabled;
            wheelScopeExpander.IsEnabled = masterEnabled;
            wheelSpeedChangeCard.IsEnabled = masterEnabled;
            MagnifierExpander.IsEnabled = masterEnabled;
            SlowExpander.IsEnabled = masterEnabled;
            FastExpander.IsEnabled = masterEnabled;
            MasterToggle.IsOn = masterEnabled;
            onOffStatusText.Text = OnOff(masterEnabled);
        }

        // Slow-section opacity depends on two properties, so this block also runs on MasterEnabled
        // changes. Without that, turning the master switch off would leave the slow controls at
        // their old opacity.
        if (all
            || propertyName == nameof(SettingsViewModel.MasterEnabled)
            || propertyName == nameof(SettingsViewModel.SlowEnabled))
        {
            double slowOpacity = EnabledOpacity(viewModel.MasterEnabled, viewModel.SlowEnabled);
            slowToggleModeText.Opacity = slowOpacity;
            slowSpeedPanel.Opacity = slowOpacity;
        }

        if (all || propertyName == nameof(SettingsViewModel.WheelScopeIndex))
        {
            WheelScopeSelector.SelectedIndex = viewModel.WheelScopeIndex;
        }

        if (all || propertyName == nameof(SettingsViewModel.WheelGlobalTogglesEnabled))
        {
            bool globalTogglesEnabled = viewModel.WheelGlobalTogglesEnabled;
            wheelReverseCard.IsEnabled = globalTogglesEnabled;
            wheelInertiaCard.IsEnabled = globalTogglesEnabled;
            wheelScrollAmountCard.IsEnabled = globalTogglesEnabled;
        }

        if (all || propertyName == nameof(SettingsViewModel.WheelAppListEnabled))
        {
            wheelAppListCard.IsEnabled = viewModel.WheelAppListEnabled;
        }

        if (all || propertyName == nameof(SettingsViewModel.WheelScopeListHeader))
        {
            wheelScopeListHeaderText.Text = viewModel.WheelScopeListHeader;
        }

        // This runs only when the property itself is announced, so it picks up a replaced
        // collection. It does not react to edits made inside the same collection.
        if (all || propertyName == nameof(SettingsViewModel.WheelAppRuleItems))
        {
            wheelAppRuleList.ItemsSource = viewModel.WheelAppRuleItems;
        }

        if (all || propertyName == nameof(SettingsViewModel.WheelAppDrafts))
        {
            wheelAppDraftList.ItemsSource = viewModel.WheelAppDrafts;
        }

        if (all || propertyName == nameof(SettingsViewModel.WheelScrollAmountIndex))
        {
            WheelScrollAmountSlider.Value = viewModel.WheelScrollAmountIndex;
        }

        if (all || propertyName == nameof(SettingsViewModel.WheelInertiaEnabled))
        {
            WheelInertiaToggle.IsOn = viewModel.WheelInertiaEnabled;
        }

        if (all || propertyName == nameof(SettingsViewModel.WheelDirectionReversed))
        {
            WheelDirectionToggle.IsOn = viewModel.WheelDirectionReversed;
        }

        if (all || propertyName == nameof(SettingsViewModel.MagnifierExpanderExpanded))
        {
            MagnifierExpander.IsExpanded = viewModel.MagnifierExpanderExpanded;
        }
    }
}
