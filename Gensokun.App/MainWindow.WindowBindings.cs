/*
 * Keeps the main window's settings controls and the window's SettingsViewModel in step in both
 * directions. Connect stores each control it receives by connection id. For the editable toggles,
 * sliders, combo boxes and expanders it also registers a property-changed callback through the
 * tracking object. Update_ subscribes that tracking object to the view model's PropertyChanged,
 * fills texts from Strings.Get and runs the other value invokers; afterwards
 * PropertyChanged_ViewModel re-runs only the invokers tied to the changed property name. User
 * edits travel back from a control callback to the matching UpdateTwoWay method, which writes the
 * view model only once the initialized flag is set, so Initialize or Update must run first, while
 * StopTracking and SetDataRoot drop the view model subscription.
 */
#pragma warning disable CS7123, CS1998, CS8600, CS8602, CS8617, CS0618, CS1591

namespace Gensokun.App
{
    partial class MainWindow : global::Microsoft.UI.Xaml.Window
    {
        private partial class MainWindow_obj1_Bindings: global::Microsoft.UI.Xaml.Markup.IComponentConnector, IMainWindow_Bindings
        {
            /// <summary>
            /// Connect(int connectionId, object target)
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                // Each connection id names one element. The case casts target with
                // CastExtensions.As to that element's type and keeps it in a field that the
                // invokers and two-way updaters read later. Ids with no case fall to default and
                // are ignored, so an element under an id not listed here gets no field and no
                // binding. The cases are not in numeric order, which does not matter to a switch.
                switch(connectionId)
                {
                    // Cases that both store a control and call a RegisterTwoWayListener method
                    // mark the controls whose edits are written back to the view model. The number
                    // in the listener's name matches the case id, and so does the number in the
                    // UpdateTwoWay method it ends in.
                    case 22:
                        {
                            this.WheelScopeSelector = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
                            // The callback registered here ends in UpdateTwoWay_22_SelectedIndex,
                            // which reads SelectedIndex from the WheelScopeSelector field. The
                            // field and the control passed to the listener must therefore be the
                            // same object, which is why both use the value just assigned.
                            this.bindingsTracking.RegisterTwoWayListener_22(this.WheelScopeSelector);
                        }
                        break;
                    case 66:
                        {
                            // A Slider is watched through RangeBase.ValueProperty in
                            // RegisterTwoWayListener_66. Each change of Value is then assigned as
                            // a double to WheelScrollAmountIndex.
                            this.WheelScrollAmountSlider = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                            this.bindingsTracking.RegisterTwoWayListener_66(this.WheelScrollAmountSlider);
                        }
                        break;
                    case 68:
                        {
                            // ToggleSwitch edits are watched on IsOnProperty. The new IsOn value
                            // reaches WheelInertiaEnabled through UpdateTwoWay_68_IsOn.
                            this.WheelInertiaToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                            this.bindingsTracking.RegisterTwoWayListener_68(this.WheelInertiaToggle);
                        }
                        break;
                    case 70:
                        {
                            // WheelDirectionToggle's IsOn goes to WheelDirectionReversed. A later
                            // WheelDirectionReversed notice from the view model re-runs
                            // Invoke_M_OnOff_2144850791 and the shared Invoke_M_OnOff_4016180531.
                            this.WheelDirectionToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                            this.bindingsTracking.RegisterTwoWayListener_70(this.WheelDirectionToggle);
                        }
                        break;
                    case 72:
                        {
                            // For this SettingsExpander the two-way value is IsExpanded. Opening
                            // or closing the section is stored in MagnifierExpanderExpanded, not
                            // in any setting value.
                            this.MagnifierExpander = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsExpander>(target);
                            this.bindingsTracking.RegisterTwoWayListener_72(this.MagnifierExpander);
                        }
                        break;
                    case 8:
                        {
                            // The four NavigationViewItem fields obj8 to obj11 only receive text.
                            // The Strings invokers set each item's Content and its tooltip to the
                            // same localized string.
                            this.obj8 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.NavigationViewItem>(target);
                        }
                        break;
                    case 9:
                        {
                            this.obj9 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.NavigationViewItem>(target);
                        }
                        break;
                    case 10:
                        {
                            this.obj10 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.NavigationViewItem>(target);
                        }
                        break;
                    case 11:
                        {
                            this.obj11 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.NavigationViewItem>(target);
                        }
                        break;
                    case 17:
                        {
                            // obj17 receives the App_Name string as its Text.
                            this.obj17 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 19:
                        {
                            // The HyperlinkButton obj19 shows the About_Url string as its Content.
                            this.obj19 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.HyperlinkButton>(target);
                        }
                        break;
                    case 21:
                        {
                            // This expander takes the wheel scope header and description strings.
                            this.wheelScopeExpander = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsExpander>(target);
                        }
                        break;
                    case 23:
                        {
                            // obj23 to obj25 are combo items. Their Content comes from
                            // WheelScope_All, WheelScope_AllExcept and WheelScope_OnlyListed, in
                            // that order of ids.
                            this.obj23 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 24:
                        {
                            this.obj24 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 25:
                        {
                            this.obj25 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 26:
                        {
                            // The reverse-direction and inertia cards of the global wheel section
                            // get their texts by their connection ids.
                            this.wheelReverseCard = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 27:
                        {
                            // wheelInertiaCard receives WheelInertia_Header and
                            // WheelInertia_Description as its Header and Description.
                            this.wheelInertiaCard = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 28:
                        {
                            this.wheelScrollAmountCard = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 29:
                        {
                            this.wheelAppListCard = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 30:
                        {
                            this.wheelScopeListHeaderText = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 31:
                        {
                            this.obj31 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 32:
                        {
                            // wheelAppRuleList and wheelAppDraftList are ItemsControl fields.
                            // Connect keeps only the references and sets up no binding for their
                            // items.
                            this.wheelAppRuleList = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ItemsControl>(target);
                        }
                        break;
                    case 33:
                        {
                            this.wheelAppDraftList = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ItemsControl>(target);
                        }
                        break;
                    case 35:
                        {
                            this.obj35 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 67:
                        {
                            this.obj67 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 69:
                        {
                            this.obj69 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 71:
                        {
                            this.wheelSpeedChangeCard = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 73:
                        {
                            this.obj73 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 74:
                        {
                            this.obj74 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 75:
                        {
                            this.obj75 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        }
                        break;
                    case 76:
                        {
                            // LanguageSelector writes its zero-based SelectedIndex to
                            // LanguageIndex. Texts set by this class's Strings invokers change
                            // only when Update_ runs again, because PropertyChanged_ViewModel
                            // calls none of them.
                            this.LanguageSelector = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
                            this.bindingsTracking.RegisterTwoWayListener_76(this.LanguageSelector);
                        }
                        break;
                    case 77:
                        {
                            this.obj77 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 78:
                        {
                            this.obj78 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 79:
                        {
                            this.obj79 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 80:
                        {
                            this.obj80 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 81:
                        {
                            this.obj81 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        }
                        break;
                    case 82:
                        {
                            this.obj82 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 83:
                        {
                            // RunAtStartupToggle edits set RunAtStartup. A later RunAtStartup
                            // notice from the view model re-runs Invoke_M_OnOff_1660894948 and
                            // Invoke_M_OnOff_4016180531.
                            this.RunAtStartupToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                            this.bindingsTracking.RegisterTwoWayListener_83(this.RunAtStartupToggle);
                        }
                        break;
                    case 84:
                        {
                            this.obj84 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 85:
                        {
                            this.MagnifierToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                            // MagnifierToggle writes MagnifierEnabled. A MagnifierEnabled notice
                            // re-runs one OnOff invoker, one EnabledOpacity1 invoker and the
                            // shared OnOff invoker.
                            this.bindingsTracking.RegisterTwoWayListener_85(this.MagnifierToggle);
                        }
                        break;
                    case 86:
                        {
                            this.obj86 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 87:
                        {
                            this.obj87 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 88:
                        {
                            this.obj88 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 89:
                        {
                            this.obj89 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 90:
                        {
                            this.obj90 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 91:
                        {
                            this.obj91 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        }
                        break;
                    case 92:
                        {
                            // MagnifierDelaySlider's Value is assigned straight to
                            // MagnifierDelaySeconds. The slider keeps Value between its own
                            // Minimum and Maximum, so those bounds decide the range the view model
                            // receives.
                            this.MagnifierDelaySlider = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                            this.bindingsTracking.RegisterTwoWayListener_92(this.MagnifierDelaySlider);
                        }
                        break;
                    case 93:
                        {
                            this.obj93 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 94:
                        {
                            this.obj94 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 95:
                        {
                            // MagnifierMonitorSelector writes its SelectedIndex to
                            // MagnifierTargetMonitorIndex. With no item selected, a ComboBox
                            // reports -1, and that value is passed on unchanged.
                            this.MagnifierMonitorSelector = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
                            this.bindingsTracking.RegisterTwoWayListener_95(this.MagnifierMonitorSelector);
                        }
                        break;
                    case 96:
                        {
                            // obj96 and obj97 are ToggleButtons kept only as references. No
                            // listener is registered on their checked state.
                            this.obj96 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton>(target);
                        }
                        break;
                    case 97:
                        {
                            this.obj97 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton>(target);
                        }
                        break;
                    case 98:
                        {
                            // MagnifierSizeSelector and MagnifierZoomSelector each assign their
                            // SelectedIndex to a view model index, MagnifierSizeIndex and
                            // MagnifierZoomIndex.
                            this.MagnifierSizeSelector = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
                            this.bindingsTracking.RegisterTwoWayListener_98(this.MagnifierSizeSelector);
                        }
                        break;
                    case 99:
                        {
                            this.obj99 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 100:
                        {
                            this.obj100 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 101:
                        {
                            this.obj101 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 102:
                        {
                            this.obj102 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 103:
                        {
                            this.MagnifierZoomSelector = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
                            this.bindingsTracking.RegisterTwoWayListener_103(this.MagnifierZoomSelector);
                        }
                        break;
                    case 104:
                        {
                            this.obj104 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 105:
                        {
                            this.obj105 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 106:
                        {
                            this.obj106 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 107:
                        {
                            this.obj107 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 108:
                        {
                            this.obj108 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 109:
                        {
                            this.obj109 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 110:
                        {
                            // WheelChangeToggle writes WheelChangeEnabled. A WheelChangeEnabled
                            // notice re-runs Invoke_M_OnOff_2086505241.
                            this.WheelChangeToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                            this.bindingsTracking.RegisterTwoWayListener_110(this.WheelChangeToggle);
                        }
                        break;
                    case 111:
                        {
                            this.obj111 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 112:
                        {
                            this.obj112 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 113:
                        {
                            // SlowExpander, WindowEdgeSlowExpander and FastExpander each store
                            // their IsExpanded state in a separate view model property, so each
                            // section's open state is kept on its own.
                            this.SlowExpander = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsExpander>(target);
                            this.bindingsTracking.RegisterTwoWayListener_113(this.SlowExpander);
                        }
                        break;
                    case 114:
                        {
                            this.WindowEdgeSlowExpander = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsExpander>(target);
                            this.bindingsTracking.RegisterTwoWayListener_114(this.WindowEdgeSlowExpander);
                        }
                        break;
                    case 115:
                        {
                            this.FastExpander = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsExpander>(target);
                            this.bindingsTracking.RegisterTwoWayListener_115(this.FastExpander);
                        }
                        break;
                    case 116:
                        {
                            this.obj116 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 117:
                        {
                            // FastToggle writes FastEnabled. The FastEnabled notice re-runs an
                            // OnOff invoker and Invoke_M_EnabledOpacity1_3683575614, which
                            // MasterEnabled also re-runs.
                            this.FastToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                            this.bindingsTracking.RegisterTwoWayListener_117(this.FastToggle);
                        }
                        break;
                    case 118:
                        {
                            this.obj118 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 119:
                        {
                            this.obj119 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 120:
                        {
                            this.obj120 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 121:
                        {
                            this.obj121 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 122:
                        {
                            // BoostLevelSelector's SelectedIndex becomes BoostLevel directly, so
                            // the order of its items defines the level numbers. The first item
                            // gives 0 and the second gives 1.
                            this.BoostLevelSelector = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBox>(target);
                            this.bindingsTracking.RegisterTwoWayListener_122(this.BoostLevelSelector);
                        }
                        break;
                    case 123:
                        {
                            this.obj123 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 124:
                        {
                            this.obj124 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 125:
                        {
                            this.obj125 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 126:
                        {
                            this.obj126 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ComboBoxItem>(target);
                        }
                        break;
                    case 127:
                        {
                            this.obj127 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 128:
                        {
                            // FastToggleModeSwitch writes FastToggleMode. A FastToggleMode notice
                            // re-runs Invoke_M_OnOff_4108210300.
                            this.FastToggleModeSwitch = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                            this.bindingsTracking.RegisterTwoWayListener_128(this.FastToggleModeSwitch);
                        }
                        break;
                    case 129:
                        {
                            this.obj129 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        }
                        break;
                    case 130:
                        {
                            this.obj130 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        }
                        break;
                    case 131:
                        {
                            this.FastSpeedSlider = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                            this.bindingsTracking.RegisterTwoWayListener_131(this.FastSpeedSlider);
                        }
                        break;
                    case 132:
                        {
                            this.obj132 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 133:
                        {
                            this.obj133 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 134:
                        {
                            this.obj134 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 135:
                        {
                            // WindowEdgeSlowToggle writes WindowEdgeSlowEnabled. Its notice
                            // re-runs Invoke_M_OnOff_3715067066.
                            this.WindowEdgeSlowToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                            this.bindingsTracking.RegisterTwoWayListener_135(this.WindowEdgeSlowToggle);
                        }
                        break;
                    case 136:
                        {
                            this.WindowEdgeSlowCard = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 137:
                        {
                            this.obj137 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        }
                        break;
                    case 138:
                        {
                            // WindowEdgeSlowThresholdSlider passes its Value to
                            // WindowEdgeSlowThresholdIndex in UpdateTwoWay_138_Value without
                            // rounding.
                            this.WindowEdgeSlowThresholdSlider = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                            this.bindingsTracking.RegisterTwoWayListener_138(this.WindowEdgeSlowThresholdSlider);
                        }
                        break;
                    case 139:
                        {
                            this.obj139 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 140:
                        {
                            this.obj140 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 141:
                        {
                            this.obj141 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 142:
                        {
                            this.obj142 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 143:
                        {
                            this.obj143 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 144:
                        {
                            // SlowToggle writes SlowEnabled. A SlowEnabled notice re-runs
                            // Invoke_M_OnOff_3795000719.
                            this.SlowToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                            this.bindingsTracking.RegisterTwoWayListener_144(this.SlowToggle);
                        }
                        break;
                    case 145:
                        {
                            this.SlowSpeedCard = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 146:
                        {
                            this.SlowKeyCard = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 147:
                        {
                            this.SlowModeCard = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.SettingsCard>(target);
                        }
                        break;
                    case 148:
                        {
                            this.slowToggleModeText = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 149:
                        {
                            // SlowToggleModeSwitch writes SlowToggleMode. When the view model
                            // reports SlowToggleMode, only Invoke_M_OnOff_4016180531 runs.
                            this.SlowToggleModeSwitch = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                            this.bindingsTracking.RegisterTwoWayListener_149(this.SlowToggleModeSwitch);
                        }
                        break;
                    case 150:
                        {
                            this.SlowKeyButton = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                        }
                        break;
                    case 151:
                        {
                            this.slowSpeedPanel = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        }
                        break;
                    case 152:
                        {
                            // SlowSpeedSlider's Value goes to SlowSpeed through
                            // UpdateTwoWay_152_Value. SlowSpeed has no case in
                            // PropertyChanged_ViewModel.
                            this.SlowSpeedSlider = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                            this.bindingsTracking.RegisterTwoWayListener_152(this.SlowSpeedSlider);
                        }
                        break;
                    case 153:
                        {
                            this.obj153 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 154:
                        {
                            this.obj154 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 155:
                        {
                            this.onOffStatusText = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        }
                        break;
                    case 156:
                        {
                            // MasterToggle writes MasterEnabled. A MasterEnabled notice re-runs
                            // three EnabledOpacity invokers and Invoke_M_OnOff_4016180531.
                            this.MasterToggle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ToggleSwitch>(target);
                            this.bindingsTracking.RegisterTwoWayListener_156(this.MasterToggle);
                        }
                        break;
                    // Unknown ids are ignored without error, unlike DisconnectUnloadedObject,
                    // which throws for every id.
                    default:
                        break;
                }
            }
            
            /// <summary>
            /// GetBindingConnector(int connectionId, object target)
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2607")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // Returns null for every connection id, whatever target is passed.
                return null;
            }
            
            public void Initialize()
            {
                // The initialized guard means Activated and Loading, which both call here, push
                // values only once. After StopTracking clears the flag, the next call runs a full
                // Update again.
                if (!this.initialized)
                {
                    Update();
                }
            }
            
            public void Update()
            {
                // NOT_PHASED is passed as the phase. The Strings invokers' test (phase & (1 |
                // NOT_PHASED)) then equals NOT_PHASED, so they set their elements whenever
                // NOT_PHASED has any bit set.
                this.Update_(this.dataRoot, NOT_PHASED);
                // The flag is set only after Update_ returns. While the first push runs,
                // initialized is still false, so any control callback it causes is dropped by the
                // UpdateTwoWay guards and does not write the same value back into the view model.
                this.initialized = true;
            }

            public void StopTracking()
            {
                // Drops the view model PropertyChanged subscription. The control callbacks from
                // Connect stay registered, but with initialized now false their UpdateTwoWay
                // methods write nothing.
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                // Throws ArgumentException for every connection id, so no element can be
                // disconnected through this class.
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(object newDataRoot)
            {
                // Listeners are released before the new root is checked, so even a null argument
                // leaves no view model subscription behind.
                this.bindingsTracking.ReleaseAllListeners();
                // A null root returns false and leaves dataRoot as it was. Neither branch touches
                // initialized, so after a successful swap Initialize still skips, and new values
                // reach the controls only when Update is called.
                if (newDataRoot != null)
                {
                    // The new root is cast to MainWindow. Its ViewModel is subscribed only on the
                    // next Update_, through UpdateChildListeners_ViewModel.
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Gensokun.App.MainWindow>(newDataRoot);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Activated(object, Microsoft.UI.Xaml.WindowActivatedEventArgs)
            /// </summary>
            public void Activated(object obj, global::Microsoft.UI.Xaml.WindowActivatedEventArgs data)
            {
                // Window activation can trigger the first push. Later activations do nothing while
                // initialized is set.
                Initialize();
            }
            
            /// <summary>
            /// Loading(Microsoft.UI.Xaml.FrameworkElement, object)
            /// </summary>
            public void Loading(global::Microsoft.UI.Xaml.FrameworkElement src, object data)
            {
                // Loading also calls Initialize, so whichever of Loading and Activated comes first
                // fills the controls.
                Initialize();
            }

            /// <summary>
            /// Reads one view model flag through the TryGet chain. It returns false with val false
            /// when dataRoot or its ViewModel is null, and otherwise true with the property's
            /// value. Example: if dataRoot is set but ViewModel is null, TryGet_ViewModel succeeds
            /// with null, and the is not null test then sends this method to the false branch.
            /// </summary>
            private bool TryGet_ViewModel_WheelAppListEnabled(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.WheelAppListEnabled;
                    return true;
                }

                // An out parameter must be assigned on every path, so the failure path sets false
                // before returning false.
                val = default(bool);
                return false;
            }
            /// <summary>
            /// Fetches ViewModel from the window. It succeeds with a null view model when the
            /// window exists but ViewModel is null, and leaves the null test to the property
            /// readers.
            /// </summary>
            private bool TryGet_ViewModel(out global::Gensokun.App.SettingsViewModel val)
            {
                global::Gensokun.App.MainWindow x = default(global::Gensokun.App.MainWindow);
                // TryGet_ always succeeds, so only a null dataRoot makes this step fail. The
                // comparison is made against a null typed as Window.
                if (TryGet_(out x) && x != (global::Microsoft.UI.Xaml.Window)null)
                {
                    val = x.ViewModel;
                    return true;
                }

                // On failure val is set to null, the default for the reference type.
                val = default(global::Gensokun.App.SettingsViewModel);
                return false;
            }
            /// <summary>
            /// Root step of the chain. It returns dataRoot as is and reports success even when
            /// dataRoot is null; the null check happens in TryGet_ViewModel.
            /// </summary>
            private bool TryGet_(out global::Gensokun.App.MainWindow val)
            {
                val = this.dataRoot;
                return true;
            }
            /// <summary>
            /// Reads WheelRuleListEmpty with the same failure rule: false when dataRoot or
            /// ViewModel is null.
            /// </summary>
            private bool TryGet_ViewModel_WheelRuleListEmpty(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.WheelRuleListEmpty;
                    return true;
                }

                val = default(bool);
                return false;
            }
            /// <summary>
            /// The fifteen bool readers named TryGet_ViewModel_ in this class cover the same
            /// fifteen property names that PropertyChanged_ViewModel handles by name.
            /// </summary>
            private bool TryGet_ViewModel_WheelInertiaEnabled(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.WheelInertiaEnabled;
                    return true;
                }

                val = default(bool);
                return false;
            }
            private bool TryGet_ViewModel_WheelGlobalTogglesEnabled(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.WheelGlobalTogglesEnabled;
                    return true;
                }

                val = default(bool);
                return false;
            }
            private bool TryGet_ViewModel_WheelDirectionReversed(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.WheelDirectionReversed;
                    return true;
                }

                val = default(bool);
                return false;
            }
            /// <summary>
            /// LanguageChangePending is read like the others. Its change notice re-runs
            /// Invoke_M_VisibleWhen_2686180662.
            /// </summary>
            private bool TryGet_ViewModel_LanguageChangePending(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.LanguageChangePending;
                    return true;
                }

                val = default(bool);
                return false;
            }
            private bool TryGet_ViewModel_RunAtStartup(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.RunAtStartup;
                    return true;
                }

                val = default(bool);
                return false;
            }
            private bool TryGet_ViewModel_MagnifierEnabled(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.MagnifierEnabled;
                    return true;
                }

                val = default(bool);
                return false;
            }
            /// <summary>
            /// MasterEnabled's change notice re-runs more invokers than any other name in
            /// PropertyChanged_ViewModel: four, three of them EnabledOpacity invokers.
            /// </summary>
            private bool TryGet_ViewModel_MasterEnabled(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.MasterEnabled;
                    return true;
                }

                val = default(bool);
                return false;
            }
            private bool TryGet_ViewModel_WheelChangeEnabled(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.WheelChangeEnabled;
                    return true;
                }

                val = default(bool);
                return false;
            }
            private bool TryGet_ViewModel_FastEnabled(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.FastEnabled;
                    return true;
                }

                val = default(bool);
                return false;
            }
            private bool TryGet_ViewModel_FastToggleMode(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.FastToggleMode;
                    return true;
                }

                val = default(bool);
                return false;
            }
            private bool TryGet_ViewModel_WindowEdgeSlowEnabled(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.WindowEdgeSlowEnabled;
                    return true;
                }

                val = default(bool);
                return false;
            }
            private bool TryGet_ViewModel_SlowEnabled(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.SlowEnabled;
                    return true;
                }

                val = default(bool);
                return false;
            }
            /// <summary>
            /// SlowToggleMode is the one flag whose notice re-runs only the shared
            /// Invoke_M_OnOff_4016180531.
            /// </summary>
            private bool TryGet_ViewModel_SlowToggleMode(out bool val)
            {
                global::Gensokun.App.SettingsViewModel _this = default(global::Gensokun.App.SettingsViewModel);
                if (TryGet_ViewModel(out _this) && _this is not null)
                {
                    val = _this.SlowToggleMode;
                    return true;
                }

                val = default(bool);
                return false;
            }
            /// <summary>
            /// Each Strings invoker reads one key through Strings.Get on every call, even when the
            /// phase test below fails, and then sets the string on one element. Here Nav_Basic
            /// fills obj8.
            /// </summary>
            private void Invoke_Gensokun_App_Strings_M_Get_4182432014(global::System.Int32 phase)
            {
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"Nav_Basic");
                // Worked test: phase 1 gives 1 & (1 | NOT_PHASED) = 1, so the setters run. A phase
                // with neither bit 0 nor any bit of NOT_PHASED gives 0, and the string just read
                // is discarded.
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    // The same string goes to Content and to the ToolTipService tooltip, so the
                    // navigation item shows the label and repeats it on hover. The last argument
                    // passed to the setter is null.
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj8, value, null);
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj8, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_230120337(global::System.Int32 phase)
            {
                // Nav_Wheel fills obj9 the same way, as Content and tooltip.
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"Nav_Wheel");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj9, value, null);
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj9, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_1550727703(global::System.Int32 phase)
            {
                // Nav_Extras fills obj10 as Content and tooltip.
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"Nav_Extras");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj10, value, null);
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj10, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_4112294004(global::System.Int32 phase)
            {
                // Nav_Info fills obj11 as Content and tooltip.
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"Nav_Info");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj11, value, null);
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj11, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_1608424957(global::System.Int32 phase)
            {
                // App_Name becomes obj17's Text. A TextBlock shows Text rather than Content, so
                // the TextBlock setter is used here.
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"App_Name");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj17, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_1552054593(global::System.Int32 phase)
            {
                // About_Url is placed in the HyperlinkButton's Content, so the link shows the
                // string itself as its text.
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"About_Url");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj19, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_2007018293(global::System.Int32 phase)
            {
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"WheelScope_Header");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    // The SettingsExpander Header setter is a different method from the
                    // SettingsCard Header setter used for the cards below.
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Header(this.wheelScopeExpander, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_2019250386(global::System.Int32 phase)
            {
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"WheelScope_Description");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Description(this.wheelScopeExpander, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_505263271(global::System.Int32 phase)
            {
                // Fills obj23's Content. obj24 and obj25 get WheelScope_AllExcept and
                // WheelScope_OnlyListed in the next two invokers.
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"WheelScope_All");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj23, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_3682051862(global::System.Int32 phase)
            {
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"WheelScope_AllExcept");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj24, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_829439553(global::System.Int32 phase)
            {
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"WheelScope_OnlyListed");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj25, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_2861476759(global::System.Int32 phase)
            {
                // The reverse-direction card's header and description are applied by two separate
                // invokers.
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"WheelReverse_Header");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(this.wheelReverseCard, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_391464112(global::System.Int32 phase)
            {
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"WheelReverse_Description");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    // The description uses a different setter method from the header, though both
                    // pass null as the last argument.
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(this.wheelReverseCard, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_3151025971(global::System.Int32 phase)
            {
                // The inertia card's header and description are applied by two separate invokers.
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"WheelInertia_Header");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(this.wheelInertiaCard, value, null);
                }
            }
            private void Invoke_Gensokun_App_Strings_M_Get_3098158996(global::System.Int32 phase)
            {
                // Among the direct calls in Update_, this invoker runs last.
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"WheelInertia_Description");
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    global::Gensokun.App.MainWindow.XamlBindingSetters.@Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(this.wheelInertiaCard, value, null);
                }
            }
        }
    }
}

namespace Gensokun.App
{
    partial class MainWindow
    {
        /// <summary>The members of the window's bindings that were not in the generated part above.</summary>
        private partial class MainWindow_obj1_Bindings
        {
            /// <summary>
            /// Signature of each pending binding run at the end of Update_. It takes the same phase
            /// the direct invokers receive.
            /// </summary>
            private delegate void InvokeFunctionDelegate(int phase);

            /// <summary>
            /// Pushes all one-way values for the given root and phase. It first makes the view
            /// model subscription match obj. Then, only for a non-null root, it runs the invokers
            /// in a fixed list, and finally it runs and empties the pending function bindings
            /// whatever the root.
            /// </summary>
            private void Update_(global::Gensokun.App.MainWindow obj, int phase)
            {
                // Runs before the null check, so a null root still drops any earlier view model
                // subscription. Passing the same view model again keeps its single existing
                // subscription.
                this.bindingsTracking.UpdateChildListeners_ViewModel(obj?.ViewModel);
                // With no root, no direct invoker runs and the controls keep their last values.
                if (obj != null)
                {
                    Invoke_Gensokun_App_Strings_M_Get_503651332(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3392083151(phase);
                    // EnabledOpacity, VisibleWhen and OnOff invokers receive the same phase here.
                    // PropertyChanged_ViewModel later re-runs them one by one with DATA_CHANGED.
                    Invoke_M_EnabledOpacity_1543056748(phase);
                    Invoke_M_VisibleWhen_1543056748(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1806773238(phase);
                    Invoke_M_VisibleWhen_1509521279(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3442895004(phase);
                    Invoke_M_OnOff_2929759987(phase);
                    Invoke_M_EnabledOpacity_845766297(phase);
                    Invoke_M_OnOff_2144850791(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3485613163(phase);
                    Invoke_Gensokun_App_Strings_M_Get_324329944(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2278544202(phase);
                    Invoke_Gensokun_App_Strings_M_Get_861274297(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1184997921(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1099292848(phase);
                    Invoke_M_VisibleWhen_2686180662(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2619126186(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2639596106(phase);
                    Invoke_Gensokun_App_Strings_M_Get_494632911(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1410194709(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1057779068(phase);
                    Invoke_M_OnOff_1660894948(phase);
                    Invoke_M_OnOff_3839945352(phase);
                    Invoke_M_EnabledOpacity_2426352228(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3265576803(phase);
                    Invoke_Gensokun_App_Strings_M_Get_500543872(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3182528825(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2886246746(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2815621763(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2301920490(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1507220312(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3875836405(phase);
                    Invoke_M_EnabledOpacity1_1862985778(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3340462105(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1846886756(phase);
                    Invoke_Gensokun_App_Strings_M_Get_325427622(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3876154629(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1354156260(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3586521761(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1122080455(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3511302697(phase);
                    Invoke_Gensokun_App_Strings_M_Get_4002068324(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3199293532(phase);
                    Invoke_Gensokun_App_Strings_M_Get_4005862586(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1680263758(phase);
                    Invoke_Gensokun_App_Strings_M_Get_266506443(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1429305861(phase);
                    Invoke_M_OnOff_2086505241(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1175927958(phase);
                    Invoke_Gensokun_App_Strings_M_Get_69763960(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2472467077(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2472702223(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1143757230(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1730303406(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2954035609(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3939107592(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2085573893(phase);
                    Invoke_M_OnOff_4162685860(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3245602903(phase);
                    Invoke_Gensokun_App_Strings_M_Get_192830268(phase);
                    Invoke_Gensokun_App_Strings_M_Get_4103980677(phase);
                    Invoke_Gensokun_App_Strings_M_Get_4082394952(phase);
                    Invoke_Gensokun_App_Strings_M_Get_4036073241(phase);
                    Invoke_Gensokun_App_Strings_M_Get_60096680(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1758584024(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1418324730(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1463188453(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2625987871(phase);
                    Invoke_M_OnOff_4108210300(phase);
                    Invoke_M_EnabledOpacity1_3683575614(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3206187879(phase);
                    Invoke_Gensokun_App_Strings_M_Get_536411724(phase);
                    Invoke_M_OnOff_3715067066(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1105391700(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1621125526(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2923661055(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2448028100(phase);
                    Invoke_M_OnOff_3795000719(phase);
                    Invoke_M_OnOff_4016180531(phase);
                    // The fifteen Strings invokers at the end of the list set the navigation
                    // items, the app name, the link text, and the wheel scope, reverse and inertia
                    // texts.
                    Invoke_Gensokun_App_Strings_M_Get_4182432014(phase);
                    Invoke_Gensokun_App_Strings_M_Get_230120337(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1550727703(phase);
                    Invoke_Gensokun_App_Strings_M_Get_4112294004(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1608424957(phase);
                    Invoke_Gensokun_App_Strings_M_Get_1552054593(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2007018293(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2019250386(phase);
                    Invoke_Gensokun_App_Strings_M_Get_505263271(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3682051862(phase);
                    Invoke_Gensokun_App_Strings_M_Get_829439553(phase);
                    Invoke_Gensokun_App_Strings_M_Get_2861476759(phase);
                    Invoke_Gensokun_App_Strings_M_Get_391464112(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3151025971(phase);
                    Invoke_Gensokun_App_Strings_M_Get_3098158996(phase);
                }
                // Pending function bindings run after all direct invokers, with the same phase.
                foreach (InvokeFunctionDelegate pending in PendingFunctionBindings.Values)
                {
                    pending(phase);
                }
                // Cleared after the loop, so a pending binding runs once per Update_ and is not
                // repeated by the next call unless it is added again.
                PendingFunctionBindings.Clear();
            }

            /// <summary>
            /// Each two-way updater writes one control value to the view model behind the same
            /// guard. Nothing is written before the first Update finishes, after StopTracking, or
            /// while the window or its ViewModel is null.
            /// </summary>
            private void UpdateTwoWay_22_SelectedIndex()
            {
                // Example: during Update's first pass initialized is false, so a SelectedIndex
                // change it causes is not echoed back into WheelScopeIndex.
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // SelectedIndex is copied as is, including -1 when the ComboBox has no
                    // selection.
                    this.dataRoot.ViewModel.WheelScopeIndex = this.WheelScopeSelector.SelectedIndex;
                }
            }

            private void UpdateTwoWay_66_Value()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // Slider Value is a double and is assigned without rounding, so a slider
                    // without whole-number steps can pass a fraction such as 2.5.
                    this.dataRoot.ViewModel.WheelScrollAmountIndex = this.WheelScrollAmountSlider.Value;
                }
            }

            private void UpdateTwoWay_68_IsOn()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // If the view model raises PropertyChanged for WheelInertiaEnabled,
                    // PropertyChanged_ViewModel re-runs Invoke_M_OnOff_2929759987 and
                    // Invoke_M_OnOff_4016180531.
                    this.dataRoot.ViewModel.WheelInertiaEnabled = this.WheelInertiaToggle.IsOn;
                }
            }

            private void UpdateTwoWay_70_IsOn()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // WheelDirectionReversed gets the toggle's IsOn value directly, with true
                    // meaning the switch is on.
                    this.dataRoot.ViewModel.WheelDirectionReversed = this.WheelDirectionToggle.IsOn;
                }
            }

            private void UpdateTwoWay_72_IsExpanded()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // MagnifierExpanderExpanded has no case in PropertyChanged_ViewModel, so a
                    // change made on the view model side does not reach the expander through this
                    // class.
                    this.dataRoot.ViewModel.MagnifierExpanderExpanded = this.MagnifierExpander.IsExpanded;
                }
            }

            private void UpdateTwoWay_76_SelectedIndex()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // LanguageIndex has no case in PropertyChanged_ViewModel. If the view model
                    // raises LanguageChangePending in response, that notice re-runs
                    // Invoke_M_VisibleWhen_2686180662.
                    this.dataRoot.ViewModel.LanguageIndex = this.LanguageSelector.SelectedIndex;
                }
            }

            private void UpdateTwoWay_83_IsOn()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    this.dataRoot.ViewModel.RunAtStartup = this.RunAtStartupToggle.IsOn;
                }
            }

            private void UpdateTwoWay_85_IsOn()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // If MagnifierEnabled is raised, the handler re-runs Invoke_M_OnOff_3839945352
                    // and Invoke_M_EnabledOpacity1_1862985778 along with
                    // Invoke_M_OnOff_4016180531.
                    this.dataRoot.ViewModel.MagnifierEnabled = this.MagnifierToggle.IsOn;
                }
            }

            private void UpdateTwoWay_92_Value()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // MagnifierDelaySeconds receives the slider's Value unchanged: a slider at 1.5
                    // assigns 1.5.
                    this.dataRoot.ViewModel.MagnifierDelaySeconds = this.MagnifierDelaySlider.Value;
                }
            }

            private void UpdateTwoWay_95_SelectedIndex()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    this.dataRoot.ViewModel.MagnifierTargetMonitorIndex = this.MagnifierMonitorSelector.SelectedIndex;
                }
            }

            private void UpdateTwoWay_98_SelectedIndex()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // MagnifierSizeIndex and MagnifierZoomIndex have no case in
                    // PropertyChanged_ViewModel, so their changes flow only from control to view
                    // model here.
                    this.dataRoot.ViewModel.MagnifierSizeIndex = this.MagnifierSizeSelector.SelectedIndex;
                }
            }

            private void UpdateTwoWay_103_SelectedIndex()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    this.dataRoot.ViewModel.MagnifierZoomIndex = this.MagnifierZoomSelector.SelectedIndex;
                }
            }

            private void UpdateTwoWay_110_IsOn()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // WheelChangeEnabled notices later re-run Invoke_M_OnOff_2086505241.
                    this.dataRoot.ViewModel.WheelChangeEnabled = this.WheelChangeToggle.IsOn;
                }
            }

            private void UpdateTwoWay_113_IsExpanded()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // SlowExpanderExpanded, WindowEdgeSlowExpanderExpanded and
                    // FastExpanderExpanded are each written only from their own expander.
                    this.dataRoot.ViewModel.SlowExpanderExpanded = this.SlowExpander.IsExpanded;
                }
            }

            private void UpdateTwoWay_114_IsExpanded()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    this.dataRoot.ViewModel.WindowEdgeSlowExpanderExpanded = this.WindowEdgeSlowExpander.IsExpanded;
                }
            }

            private void UpdateTwoWay_115_IsExpanded()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    this.dataRoot.ViewModel.FastExpanderExpanded = this.FastExpander.IsExpanded;
                }
            }

            private void UpdateTwoWay_117_IsOn()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // FastEnabled notices re-run Invoke_M_OnOff_4162685860 and
                    // Invoke_M_EnabledOpacity1_3683575614.
                    this.dataRoot.ViewModel.FastEnabled = this.FastToggle.IsOn;
                }
            }

            private void UpdateTwoWay_122_SelectedIndex()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // Example: choosing the third item sets SelectedIndex to 2, so BoostLevel
                    // becomes 2. Clearing the selection would pass -1.
                    this.dataRoot.ViewModel.BoostLevel = this.BoostLevelSelector.SelectedIndex;
                }
            }

            private void UpdateTwoWay_128_IsOn()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // FastToggleMode takes IsOn directly; its notice re-runs
                    // Invoke_M_OnOff_4108210300.
                    this.dataRoot.ViewModel.FastToggleMode = this.FastToggleModeSwitch.IsOn;
                }
            }

            private void UpdateTwoWay_131_Value()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    this.dataRoot.ViewModel.FastSpeed = this.FastSpeedSlider.Value;
                }
            }

            private void UpdateTwoWay_135_IsOn()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // WindowEdgeSlowEnabled takes IsOn directly; its notice re-runs
                    // Invoke_M_OnOff_3715067066.
                    this.dataRoot.ViewModel.WindowEdgeSlowEnabled = this.WindowEdgeSlowToggle.IsOn;
                }
            }

            private void UpdateTwoWay_138_Value()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    this.dataRoot.ViewModel.WindowEdgeSlowThresholdIndex = this.WindowEdgeSlowThresholdSlider.Value;
                }
            }

            private void UpdateTwoWay_144_IsOn()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    this.dataRoot.ViewModel.SlowEnabled = this.SlowToggle.IsOn;
                }
            }

            private void UpdateTwoWay_149_IsOn()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // SlowToggleMode takes IsOn directly; its notice refreshes only the shared
                    // OnOff invoker.
                    this.dataRoot.ViewModel.SlowToggleMode = this.SlowToggleModeSwitch.IsOn;
                }
            }

            private void UpdateTwoWay_152_Value()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // SlowSpeed receives the slider's double Value unchanged.
                    this.dataRoot.ViewModel.SlowSpeed = this.SlowSpeedSlider.Value;
                }
            }

            private void UpdateTwoWay_156_IsOn()
            {
                if (this.initialized && this.dataRoot?.ViewModel != null)
                {
                    // MasterEnabled is written from MasterToggle here. Any MasterEnabled notice
                    // then re-runs the EnabledOpacity invokers listed under that name.
                    this.dataRoot.ViewModel.MasterEnabled = this.MasterToggle.IsOn;
                }
            }

            /// <summary>
            /// Holds the listeners for the bindings object: the view model PropertyChanged
            /// subscription and the control property callbacks. It reaches the bindings only
            /// through a weak reference, so these listeners do not keep the bindings alive.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2607")]
            private class MainWindow_obj1_BindingsTracking
            {
                /// <summary>
                /// Becomes null once the bindings have been collected, which also releases the view
                /// model subscription. Later lookups then return null at once.
                /// </summary>
                private global::System.WeakReference<MainWindow_obj1_Bindings> weakRefToBindingObj;
                /// <summary>
                /// The view model currently subscribed to, or null. UpdateChildListeners_ViewModel
                /// compares it by reference so the same view model is never subscribed twice.
                /// </summary>
                private global::Gensokun.App.SettingsViewModel cache_ViewModel = null;

                public MainWindow_obj1_BindingsTracking(MainWindow_obj1_Bindings obj)
                {
                    // Only a weak reference to the bindings is kept. The lambdas registered on
                    // controls and the handler on the view model event hold this tracking object
                    // instead.
                    weakRefToBindingObj = new global::System.WeakReference<MainWindow_obj1_Bindings>(obj);
                }

                /// <summary>
                /// Every callback goes through here first, so once the bindings object is collected
                /// each later event does nothing.
                /// </summary>
                public MainWindow_obj1_Bindings TryGetBindingObject()
                {
                    MainWindow_obj1_Bindings bindings = null;
                    // After the reference has been cleared, this test skips the lookup and null is
                    // returned.
                    if (weakRefToBindingObj != null)
                    {
                        // TryGetTarget leaves bindings null when the target has been collected.
                        weakRefToBindingObj.TryGetTarget(out bindings);
                        if (bindings == null)
                        {
                            // The reference is cleared before releasing, so later calls skip the
                            // lookup above.
                            weakRefToBindingObj = null;
                            // Unsubscribes from the view model so it no longer calls into a
                            // tracking object that has nothing left to update.
                            ReleaseAllListeners();
                        }
                    }
                    // Returns null when collected; every caller checks for null before use.
                    return bindings;
                }

                public void ReleaseAllListeners()
                {
                    // Passing null unsubscribes from the cached view model and clears the cache.
                    // The control callbacks registered by the RegisterTwoWayListener methods are
                    // not removed here.
                    UpdateChildListeners_ViewModel(null);
                }

                /// <summary>
                /// Handles view model change notices by re-running only the invokers that depend on
                /// the named property, all with DATA_CHANGED. A null or empty name re-runs all
                /// eighteen Invoke_M invokers. A name with no case, such as WheelScopeIndex or
                /// BoostLevel, changes nothing.
                /// </summary>
                public void PropertyChanged_ViewModel(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // If the bindings are gone, the notice is ignored, and TryGetBindingObject
                    // drops the subscription.
                    MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        // By the PropertyChanged convention, a null or empty property name means
                        // any property may have changed, hence the full refresh.
                        if (string.IsNullOrEmpty(propName))
                        {
                            bindings.Invoke_M_EnabledOpacity_1543056748(DATA_CHANGED);
                            bindings.Invoke_M_VisibleWhen_1543056748(DATA_CHANGED);
                            bindings.Invoke_M_VisibleWhen_1509521279(DATA_CHANGED);
                            bindings.Invoke_M_OnOff_2929759987(DATA_CHANGED);
                            bindings.Invoke_M_EnabledOpacity_845766297(DATA_CHANGED);
                            bindings.Invoke_M_OnOff_2144850791(DATA_CHANGED);
                            bindings.Invoke_M_VisibleWhen_2686180662(DATA_CHANGED);
                            bindings.Invoke_M_OnOff_1660894948(DATA_CHANGED);
                            bindings.Invoke_M_OnOff_3839945352(DATA_CHANGED);
                            bindings.Invoke_M_EnabledOpacity_2426352228(DATA_CHANGED);
                            bindings.Invoke_M_EnabledOpacity1_1862985778(DATA_CHANGED);
                            bindings.Invoke_M_OnOff_2086505241(DATA_CHANGED);
                            bindings.Invoke_M_OnOff_4162685860(DATA_CHANGED);
                            bindings.Invoke_M_OnOff_4108210300(DATA_CHANGED);
                            bindings.Invoke_M_EnabledOpacity1_3683575614(DATA_CHANGED);
                            bindings.Invoke_M_OnOff_3715067066(DATA_CHANGED);
                            bindings.Invoke_M_OnOff_3795000719(DATA_CHANGED);
                            bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                        }
                        else
                        {
                            // Every named case also re-runs Invoke_M_OnOff_4016180531, so that
                            // invoker refreshes on any of the fifteen names.
                            switch (propName)
                            {
                                // WheelAppListEnabled re-runs both the opacity invoker and the
                                // visibility invoker that share the suffix 1543056748.
                                case "WheelAppListEnabled":
                                    bindings.Invoke_M_EnabledOpacity_1543056748(DATA_CHANGED);
                                    bindings.Invoke_M_VisibleWhen_1543056748(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                // WheelRuleListEmpty re-runs Invoke_M_VisibleWhen_1509521279,
                                // which is not tied to any other name.
                                case "WheelRuleListEmpty":
                                    bindings.Invoke_M_VisibleWhen_1509521279(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                case "WheelInertiaEnabled":
                                    bindings.Invoke_M_OnOff_2929759987(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                // WheelGlobalTogglesEnabled has no two-way control in Connect. It
                                // reaches the controls only through this notice and Update_.
                                case "WheelGlobalTogglesEnabled":
                                    bindings.Invoke_M_EnabledOpacity_845766297(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                case "WheelDirectionReversed":
                                    bindings.Invoke_M_OnOff_2144850791(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                // LanguageChangePending is also read-only from the controls' side:
                                // no UpdateTwoWay method writes it.
                                case "LanguageChangePending":
                                    bindings.Invoke_M_VisibleWhen_2686180662(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                case "RunAtStartup":
                                    bindings.Invoke_M_OnOff_1660894948(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                case "MagnifierEnabled":
                                    bindings.Invoke_M_OnOff_3839945352(DATA_CHANGED);
                                    bindings.Invoke_M_EnabledOpacity1_1862985778(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                // Example: when MasterEnabled changes, the three EnabledOpacity
                                // invokers run in this order, then Invoke_M_OnOff_4016180531.
                                case "MasterEnabled":
                                    bindings.Invoke_M_EnabledOpacity_2426352228(DATA_CHANGED);
                                    bindings.Invoke_M_EnabledOpacity1_1862985778(DATA_CHANGED);
                                    bindings.Invoke_M_EnabledOpacity1_3683575614(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                case "WheelChangeEnabled":
                                    bindings.Invoke_M_OnOff_2086505241(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                case "FastEnabled":
                                    bindings.Invoke_M_OnOff_4162685860(DATA_CHANGED);
                                    bindings.Invoke_M_EnabledOpacity1_3683575614(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                case "FastToggleMode":
                                    bindings.Invoke_M_OnOff_4108210300(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                case "WindowEdgeSlowEnabled":
                                    bindings.Invoke_M_OnOff_3715067066(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                case "SlowEnabled":
                                    bindings.Invoke_M_OnOff_3795000719(DATA_CHANGED);
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                                // SlowToggleMode has no invoker of its own here; only the shared
                                // Invoke_M_OnOff_4016180531 runs.
                                case "SlowToggleMode":
                                    bindings.Invoke_M_OnOff_4016180531(DATA_CHANGED);
                                    break;
                            }
                        }
                    }
                }

                /// <summary>
                /// Keeps exactly one PropertyChanged subscription on the current view model.
                /// Example: with A cached, passing B unsubscribes A and subscribes B. Passing A
                /// again while A is cached does nothing, and passing null unsubscribes A and leaves
                /// the cache null.
                /// </summary>
                public void UpdateChildListeners_ViewModel(global::Gensokun.App.SettingsViewModel obj)
                {
                    // Reference comparison: the same instance passed twice does not add a second
                    // handler, so each notice is handled once.
                    if (obj != cache_ViewModel)
                    {
                        if (cache_ViewModel != null)
                        {
                            // Unsubscribing before the reference is dropped stops the old view
                            // model from calling this tracker after a root change.
                            cache_ViewModel.PropertyChanged -= PropertyChanged_ViewModel;
                            cache_ViewModel = null;
                        }
                        if (obj != null)
                        {
                            // The cache is set before subscribing, so a later call with null or
                            // another view model can find and remove this handler.
                            cache_ViewModel = obj;
                            obj.PropertyChanged += PropertyChanged_ViewModel;
                        }
                    }
                }

                /// <summary>
                /// Registers a callback for SelectedIndexProperty on the ComboBox. The callback
                /// looks up the bindings each time and forwards to UpdateTwoWay_22_SelectedIndex,
                /// which applies the initialized guard. The token returned by
                /// RegisterPropertyChangedCallback is discarded, and ReleaseAllListeners does not
                /// touch this callback.
                /// </summary>
                public void RegisterTwoWayListener_22(global::Microsoft.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        // The bindings are looked up on every change rather than captured, so the
                        // callback holds no strong reference to them.
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_22_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_66(global::Microsoft.UI.Xaml.Controls.Slider sourceObject)
                {
                    // Same shape for a Slider, listening on RangeBase.ValueProperty, the Value
                    // property that Slider inherits.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_66_Value();
                        }
                    });
                }

                public void RegisterTwoWayListener_68(global::Microsoft.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    // ToggleSwitch listeners watch IsOnProperty, so both user flips and code that
                    // sets IsOn reach the updater, where the initialized guard applies.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_68_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_70(global::Microsoft.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_70_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_72(global::CommunityToolkit.WinUI.Controls.SettingsExpander sourceObject)
                {
                    // SettingsExpander listeners use the toolkit's IsExpandedProperty and forward
                    // to the matching IsExpanded updater.
                    sourceObject.RegisterPropertyChangedCallback(global::CommunityToolkit.WinUI.Controls.SettingsExpander.IsExpandedProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_72_IsExpanded();
                        }
                    });
                }

                public void RegisterTwoWayListener_76(global::Microsoft.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    // The LanguageSelector listener follows the same SelectedIndex pattern and
                    // ends in LanguageIndex.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_76_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_83(global::Microsoft.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_83_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_85(global::Microsoft.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_85_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_92(global::Microsoft.UI.Xaml.Controls.Slider sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_92_Value();
                        }
                    });
                }

                public void RegisterTwoWayListener_95(global::Microsoft.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_95_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_98(global::Microsoft.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_98_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_103(global::Microsoft.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_103_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_110(global::Microsoft.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_110_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_113(global::CommunityToolkit.WinUI.Controls.SettingsExpander sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::CommunityToolkit.WinUI.Controls.SettingsExpander.IsExpandedProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_113_IsExpanded();
                        }
                    });
                }

                public void RegisterTwoWayListener_114(global::CommunityToolkit.WinUI.Controls.SettingsExpander sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::CommunityToolkit.WinUI.Controls.SettingsExpander.IsExpandedProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_114_IsExpanded();
                        }
                    });
                }

                public void RegisterTwoWayListener_115(global::CommunityToolkit.WinUI.Controls.SettingsExpander sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::CommunityToolkit.WinUI.Controls.SettingsExpander.IsExpandedProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_115_IsExpanded();
                        }
                    });
                }

                public void RegisterTwoWayListener_117(global::Microsoft.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_117_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_122(global::Microsoft.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    // The BoostLevelSelector listener forwards SelectedIndex changes to
                    // UpdateTwoWay_122_SelectedIndex.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_122_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_128(global::Microsoft.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_128_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_131(global::Microsoft.UI.Xaml.Controls.Slider sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_131_Value();
                        }
                    });
                }

                public void RegisterTwoWayListener_135(global::Microsoft.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_135_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_138(global::Microsoft.UI.Xaml.Controls.Slider sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_138_Value();
                        }
                    });
                }

                public void RegisterTwoWayListener_144(global::Microsoft.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_144_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_149(global::Microsoft.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_149_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_152(global::Microsoft.UI.Xaml.Controls.Slider sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_152_Value();
                        }
                    });
                }

                public void RegisterTwoWayListener_156(global::Microsoft.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    // Last listener: MasterToggle's IsOn feeds MasterEnabled through
                    // UpdateTwoWay_156_IsOn.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        MainWindow_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_156_IsOn();
                        }
                    });
                }

            }
        }
    }
}
