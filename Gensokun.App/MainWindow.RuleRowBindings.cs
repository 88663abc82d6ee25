#pragma warning disable CS0105, CS9113, CA1418, IDE0079, IDE0059, IDE0060, CA1822, CA1812 // XamlCompiler generated code
namespace Gensokun.App
{
    /// <summary>
    /// MainWindow.
    /// </summary>
    public sealed partial class MainWindow : global::Microsoft.UI.Xaml.Window, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class MainWindow_obj49_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IMainWindow_Bindings
        {
            private void Update_Gensokun_App_Strings_M_Get_3979680249(int phase)
            {
                // DATA_CHANGED is not in the mask, so this function binding is queued
                // only on the first phase or an unphased update and never on a property change.
                if((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    PendingFunctionBindings["Gensokun_App_Strings_M_Get_3979680249"] = Invoke_Gensokun_App_Strings_M_Get_3979680249;
                }
            }
            private void Update_Reverse(bool obj, int phase)
            {
                // Unlike the function binding above, this mask includes DATA_CHANGED. That lets
                // PropertyChanged_ push a new Reverse value into the checkbox after the first
                // load.
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(this.obj63, obj, null);
                }
            }
            private void Update_ReverseDecorations(global::Windows.UI.Text.TextDecorations obj, int phase)
            {
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_TextDecorations(this.obj64, obj);
                }
            }
            private void Update_Icon(global::Microsoft.UI.Xaml.Media.ImageSource obj, int phase)
            {
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Source(this.obj65, obj, null);
                }
            }

            /// <summary>
            /// This class connects one rule item's change notifications and three controls' value
            /// changes to the bindings object. It relays both directions only while that object is
            /// still alive.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2607")]
            private class MainWindow_obj49_BindingsTracking
            {
                /// <summary>
                /// The tracking object is what subscribes to the rule item's PropertyChanged and
                /// the controls' property callbacks. It holds the bindings object only weakly, so
                /// those subscriptions do not keep the bindings alive.
                /// </summary>
                private global::System.WeakReference<MainWindow_obj49_Bindings> weakRefToBindingObj; 

                public MainWindow_obj49_BindingsTracking(MainWindow_obj49_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<MainWindow_obj49_Bindings>(obj);
                }

                /// <summary>
                /// Returns null once the bindings object is gone. From then on every later call
                /// also returns null, because the weak reference is not restored.
                /// </summary>
                public MainWindow_obj49_Bindings TryGetBindingObject()
                {
                    MainWindow_obj49_Bindings bindings = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindings);
                        // This is the only place the weak target is found to be gone. The field is
                        // cleared before ReleaseAllListeners is called because that path comes
                        // back into this method through UpdateChildListeners_. With the field
                        // already null, the nested call returns null at once and does not recurse.
                        if (bindings == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindings;
                }

                /// <summary>
                /// This detaches the current item's PropertyChanged handler by going through
                /// UpdateChildListeners_ with no new item.
                /// </summary>
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                }

                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Notifications that arrive after the bindings object is collected are dropped
                    // here, including the CompleteUpdate call.
                    MainWindow_obj49_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        // A sender that is not a WheelAppRuleItem gives null here. No binding is
                        // then refreshed and only CompleteUpdate runs.
                        global::Gensokun.App.WheelAppRuleItem dataSource = sender as global::Gensokun.App.WheelAppRuleItem;
                        // A null or empty property name means every property may have changed, so
                        // all twelve bindings are refreshed from the item.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (dataSource != null)
                            {
                                 bindings.Update_EditVisibility(dataSource.EditVisibility, DATA_CHANGED);
                                 bindings.Update_ScrollIndex(dataSource.ScrollIndex, DATA_CHANGED);
                                 bindings.Update_DisplayVisibility(dataSource.DisplayVisibility, DATA_CHANGED);
                                 bindings.Update_EditGlyph(dataSource.EditGlyph, DATA_CHANGED);
                                 bindings.Update_ScrollAmountText(dataSource.ScrollAmountText, DATA_CHANGED);
                                 bindings.Update_InertiaOpacity(dataSource.InertiaOpacity, DATA_CHANGED);
                                 bindings.Update_Inertia(dataSource.Inertia, DATA_CHANGED);
                                 bindings.Update_InertiaDecorations(dataSource.InertiaDecorations, DATA_CHANGED);
                                 bindings.Update_ReverseOpacity(dataSource.ReverseOpacity, DATA_CHANGED);
                                 bindings.Update_Reverse(dataSource.Reverse, DATA_CHANGED);
                                 bindings.Update_ReverseDecorations(dataSource.ReverseDecorations, DATA_CHANGED);
                                 bindings.Update_Icon(dataSource.Icon, DATA_CHANGED);
                            }
                        }
                        else if (dataSource != null)
                        {
                            // Names must match the item's property names exactly. Any other name
                            // falls through without refreshing anything.
                            switch (propName)
                            {
                                case "EditVisibility":
                                    bindings.Update_EditVisibility(dataSource.EditVisibility, DATA_CHANGED);
                                    break;
                                case "ScrollIndex":
                                    bindings.Update_ScrollIndex(dataSource.ScrollIndex, DATA_CHANGED);
                                    break;
                                case "DisplayVisibility":
                                    bindings.Update_DisplayVisibility(dataSource.DisplayVisibility, DATA_CHANGED);
                                    break;
                                case "EditGlyph":
                                    bindings.Update_EditGlyph(dataSource.EditGlyph, DATA_CHANGED);
                                    break;
                                case "ScrollAmountText":
                                    bindings.Update_ScrollAmountText(dataSource.ScrollAmountText, DATA_CHANGED);
                                    break;
                                case "InertiaOpacity":
                                    bindings.Update_InertiaOpacity(dataSource.InertiaOpacity, DATA_CHANGED);
                                    break;
                                case "Inertia":
                                    bindings.Update_Inertia(dataSource.Inertia, DATA_CHANGED);
                                    break;
                                case "InertiaDecorations":
                                    bindings.Update_InertiaDecorations(dataSource.InertiaDecorations, DATA_CHANGED);
                                    break;
                                case "ReverseOpacity":
                                    bindings.Update_ReverseOpacity(dataSource.ReverseOpacity, DATA_CHANGED);
                                    break;
                                case "Reverse":
                                    bindings.Update_Reverse(dataSource.Reverse, DATA_CHANGED);
                                    break;
                                case "ReverseDecorations":
                                    bindings.Update_ReverseDecorations(dataSource.ReverseDecorations, DATA_CHANGED);
                                    break;
                                case "Icon":
                                    bindings.Update_Icon(dataSource.Icon, DATA_CHANGED);
                                    break;
                            }
                        }
                        // CompleteUpdate runs after every notification that reaches a live
                        // bindings object, including names that matched no case.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

                public void UpdateChildListeners_(global::Gensokun.App.WheelAppRuleItem obj)
                {
                    MainWindow_obj49_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            bindings.dataRoot.PropertyChanged -= PropertyChanged_;
                        }
                        // The old root is detached before the new one is attached. Passing the
                        // same item twice therefore leaves exactly one handler and not two.
                        // Passing null only detaches and leaves dataRoot pointing at the previous
                        // item.
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            obj.PropertyChanged += PropertyChanged_;
                        }
                    }
                }

                public void RegisterTwoWayListener_52(global::Microsoft.UI.Xaml.Controls.Slider sourceObject)
                {
                    // Slider moves are written back to the item's ScrollIndex. The callback looks
                    // up the bindings on every call, so once they are collected it does nothing.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, (sender, prop) =>
                    {
                        MainWindow_obj49_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_52_Value();
                        }
                     } );
                }

                public void RegisterTwoWayListener_60(global::Microsoft.UI.Xaml.Controls.CheckBox sourceObject)
                {
                    // The inertia checkbox writes back to the item's Inertia. It follows the same
                    // lookup rule as the slider callback.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, (sender, prop) =>
                    {
                        MainWindow_obj49_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_60_IsChecked();
                        }
                     } );
                }

                public void RegisterTwoWayListener_63(global::Microsoft.UI.Xaml.Controls.CheckBox sourceObject)
                {
                    // The reverse checkbox writes back to the item's Reverse. It follows the same
                    // lookup rule as the slider callback.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, (sender, prop) =>
                    {
                        MainWindow_obj49_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_63_IsChecked();
                        }
                     } );
                }

            }

            /// <summary>
            /// A function binding is invoked with the same phase bits the update methods test.
            /// </summary>
            private delegate void InvokeFunctionDelegate(int phase);
            private void UpdateTwoWay_52_Value()
            {
                // While initialized is false, control changes are not written back to the item, so
                // values set on the controls during setup cannot overwrite the rule's data. With
                // no item bound there is nothing to write to.
                if (initialized && dataRoot != null)
                {
                    // The slider's Value is copied straight into ScrollIndex on every change,
                    // including the repeated changes while the thumb is being dragged.
                    dataRoot.ScrollIndex = obj52.Value;
                }
            }

            private void UpdateTwoWay_60_IsChecked()
            {
                if (initialized && dataRoot != null)
                {
                    // IsChecked is a bool?, so if the checkbox ever reports null (indeterminate),
                    // .Value throws InvalidOperationException here.
                    dataRoot.Inertia = obj60.IsChecked.Value;
                }
            }

            private void UpdateTwoWay_63_IsChecked()
            {
                if (initialized && dataRoot != null)
                {
                    dataRoot.Reverse = obj63.IsChecked.Value;
                }
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2607")]
        private partial class MainWindow_obj1_Bindings :
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IMainWindow_Bindings
        {
            /// <summary>
            /// The entries are keyed by binding name. Assigning through the indexer replaces any
            /// delegate already under that key, so each name holds at most one pending delegate.
            /// </summary>
            private global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
            private MainWindow dataRoot;

            private bool initialized = false;

            // IComponentConnector constants
            private const int NOT_PHASED = (1 << 31);
            /// <summary>
            /// The phase flags are separate bits so they can be combined in one mask. Bit 0 is the
            /// first phase, DATA_CHANGED is bit 30 (0x40000000), and NOT_PHASED is bit 31
            /// (0x80000000), which as an int is int.MinValue.
            /// </summary>
            private const int DATA_CHANGED = (1 << 30);

            private global::Microsoft.UI.Xaml.Controls.NavigationViewItem obj8;
            private global::Microsoft.UI.Xaml.Controls.NavigationViewItem obj9;
            private global::Microsoft.UI.Xaml.Controls.NavigationViewItem obj10;
            private global::Microsoft.UI.Xaml.Controls.NavigationViewItem obj11;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj17;
            private global::Microsoft.UI.Xaml.Controls.HyperlinkButton obj19;
            private global::CommunityToolkit.WinUI.Controls.SettingsExpander wheelScopeExpander;
            private global::Microsoft.UI.Xaml.Controls.ComboBox WheelScopeSelector;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj23;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj24;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj25;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard wheelReverseCard;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard wheelInertiaCard;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard wheelScrollAmountCard;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard wheelAppListCard;
            private global::Microsoft.UI.Xaml.Controls.TextBlock wheelScopeListHeaderText;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj31;
            private global::Microsoft.UI.Xaml.Controls.ItemsControl wheelAppRuleList;
            private global::Microsoft.UI.Xaml.Controls.ItemsControl wheelAppDraftList;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj35;
            private global::Microsoft.UI.Xaml.Controls.Slider WheelScrollAmountSlider;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj67;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch WheelInertiaToggle;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj69;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch WheelDirectionToggle;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard wheelSpeedChangeCard;
            private global::CommunityToolkit.WinUI.Controls.SettingsExpander MagnifierExpander;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj73;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj74;
            private global::Microsoft.UI.Xaml.Controls.Grid obj75;
            private global::Microsoft.UI.Xaml.Controls.ComboBox LanguageSelector;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj77;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj78;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj79;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj80;
            private global::Microsoft.UI.Xaml.Controls.Button obj81;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj82;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch RunAtStartupToggle;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj84;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch MagnifierToggle;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj86;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj87;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj88;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj89;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj90;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj91;
            private global::Microsoft.UI.Xaml.Controls.Slider MagnifierDelaySlider;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj93;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj94;
            private global::Microsoft.UI.Xaml.Controls.ComboBox MagnifierMonitorSelector;
            private global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton obj96;
            private global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton obj97;
            private global::Microsoft.UI.Xaml.Controls.ComboBox MagnifierSizeSelector;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj99;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj100;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj101;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj102;
            private global::Microsoft.UI.Xaml.Controls.ComboBox MagnifierZoomSelector;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj104;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj105;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj106;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj107;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj108;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj109;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch WheelChangeToggle;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj111;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj112;
            private global::CommunityToolkit.WinUI.Controls.SettingsExpander SlowExpander;
            private global::CommunityToolkit.WinUI.Controls.SettingsExpander WindowEdgeSlowExpander;
            private global::CommunityToolkit.WinUI.Controls.SettingsExpander FastExpander;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj116;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch FastToggle;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj118;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj119;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj120;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj121;
            private global::Microsoft.UI.Xaml.Controls.ComboBox BoostLevelSelector;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj123;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj124;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj125;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj126;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj127;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch FastToggleModeSwitch;
            private global::Microsoft.UI.Xaml.Controls.Button obj129;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj130;
            private global::Microsoft.UI.Xaml.Controls.Slider FastSpeedSlider;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj132;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj133;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj134;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch WindowEdgeSlowToggle;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard WindowEdgeSlowCard;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj137;
            private global::Microsoft.UI.Xaml.Controls.Slider WindowEdgeSlowThresholdSlider;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj139;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj140;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj141;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj142;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj143;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch SlowToggle;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard SlowSpeedCard;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard SlowKeyCard;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard SlowModeCard;
            private global::Microsoft.UI.Xaml.Controls.TextBlock slowToggleModeText;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch SlowToggleModeSwitch;
            private global::Microsoft.UI.Xaml.Controls.Button SlowKeyButton;
            private global::Microsoft.UI.Xaml.Controls.StackPanel slowSpeedPanel;
            private global::Microsoft.UI.Xaml.Controls.Slider SlowSpeedSlider;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj153;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj154;
            private global::Microsoft.UI.Xaml.Controls.TextBlock onOffStatusText;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch MasterToggle;

            private MainWindow_obj1_BindingsTracking bindingsTracking;

            public MainWindow_obj1_Bindings()
            {
                // The tracking object is created together with the bindings and refers back to
                // them.
                this.bindingsTracking = new MainWindow_obj1_BindingsTracking(this);
            }
        }
    }
}
namespace Gensokun.App
{
    partial class MainWindow
    {
        private IMainWindow_Bindings Bindings;

        /// <summary>Hooks the events of the elements that have them, by connection id.</summary>
        public void Connect(int connectionId, object target)
        {
            switch(connectionId)
            {
                case 7:
                    ((global::Microsoft.UI.Xaml.Controls.NavigationView)target).SelectionChanged += this.OnNavigationSelectionChanged;
                    break;
                case 19:
                    if (global::System.Uri.TryCreate(Strings.Get("About_Url"), global::System.UriKind.Absolute, out global::System.Uri aboutUri))
                    {
                        ((global::Microsoft.UI.Xaml.Controls.HyperlinkButton)target).NavigateUri = aboutUri;
                    }
                    break;
                case 32:
                case 33:
                    ((global::Microsoft.UI.Xaml.Controls.ItemsControl)target).ItemTemplate = this.ItemLayoutTemplate();
                    break;
                case 34:
                    ((global::Microsoft.UI.Xaml.Controls.Button)target).Click += (sender, e) => this.ViewModel.AddWheelDraft();
                    break;
                case 81:
                    ((global::Microsoft.UI.Xaml.Controls.Button)target).Click += (sender, e) => ((App)global::Microsoft.UI.Xaml.Application.Current).Restart();
                    break;
                case 129:
                case 150:
                    ((global::Microsoft.UI.Xaml.Controls.Button)target).Click += this.OnKeyButtonClick;
                    break;
                default:
                    break;
            }
        }

        /// <summary>Makes the bindings of the window (1) or of one rule row (49).</summary>
        public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
        {
            global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
            switch(connectionId)
            {
                case 1:
                    {
                        global::Microsoft.UI.Xaml.Window element1 = (global::Microsoft.UI.Xaml.Window)target;
                        MainWindow_obj1_Bindings bindings = new MainWindow_obj1_Bindings();
                        returnValue = bindings;
                        bindings.SetDataRoot(this);
                        this.Bindings = bindings;
                        element1.Activated += bindings.Activated;
                    }
                    break;
                case 49:
                    {
                        global::Microsoft.UI.Xaml.Controls.StackPanel element49 = (global::Microsoft.UI.Xaml.Controls.StackPanel)target;
                        MainWindow_obj49_Bindings bindings = new MainWindow_obj49_Bindings();
                        returnValue = bindings;
                        // The row holds its bindings, which the tracking object only references weakly.
                        global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element49, bindings);
                        global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element49, bindings);
                    }
                    break;
            }
            return returnValue;
        }

        private interface IMainWindow_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
            void DisconnectUnloadedObject(int connectionId);
        }

        /// <summary>The members of one rule row's bindings that were not in the generated file above.</summary>
        private partial class MainWindow_obj49_Bindings
        {
            private global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
            private global::Gensokun.App.WheelAppRuleItem dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);

            private global::Microsoft.UI.Xaml.Controls.Grid obj50;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj51;
            private global::Microsoft.UI.Xaml.Controls.Slider obj52;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj54;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj55;
            private global::Microsoft.UI.Xaml.Controls.FontIcon obj56;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj57;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj58;
            private global::Microsoft.UI.Xaml.Controls.CheckBox obj60;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj61;
            private global::Microsoft.UI.Xaml.Controls.CheckBox obj63;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj64;
            private global::Microsoft.UI.Xaml.Controls.Image obj65;

            private MainWindow_obj49_BindingsTracking bindingsTracking;

            public MainWindow_obj49_Bindings()
            {
                this.bindingsTracking = new MainWindow_obj49_BindingsTracking(this);
            }

            public void Connect(int connectionId, global::System.Object target)
            {
                switch(connectionId)
                {
                    case 50: this.obj50 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target); break;
                    case 51: this.obj51 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target); break;
                    case 52:
                        this.obj52 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                        this.bindingsTracking.RegisterTwoWayListener_52(this.obj52);
                        break;
                    case 54: this.obj54 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target); break;
                    case 55: this.obj55 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target); break;
                    case 56: this.obj56 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target); break;
                    case 57: this.obj57 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target); break;
                    case 58: this.obj58 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target); break;
                    case 60:
                        this.obj60 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.CheckBox>(target);
                        this.bindingsTracking.RegisterTwoWayListener_60(this.obj60);
                        break;
                    case 61: this.obj61 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target); break;
                    case 63:
                        this.obj63 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.CheckBox>(target);
                        this.bindingsTracking.RegisterTwoWayListener_63(this.obj63);
                        break;
                    case 64: this.obj64 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target); break;
                    case 65: this.obj65 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Image>(target); break;
                    default: break;
                }
            }

            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            // IDataTemplateExtension
            public bool ProcessBinding(uint phase)
            {
                ProcessBindings(this.dataRoot, -1, (int)phase, out int nextPhase);
                return nextPhase == -1;
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            public void ResetTemplate()
            {
                Recycle();
            }

            // IDataTemplateComponent
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                switch(phase)
                {
                    case 0:
                        nextPhase = -1;
                        this.SetDataRoot(item);
                        if (!this.initialized)
                        {
                            this.Update_(this.dataRoot, (1 << 0));
                            this.CompleteUpdate(1 << 0);
                            this.initialized = true;
                        }
                        break;
                }
            }

            public void Recycle()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            // IMainWindow_Bindings
            public void Initialize()
            {
                if (!this.initialized)
                {
                    this.Update();
                }
            }

            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.CompleteUpdate(NOT_PHASED);
                this.initialized = true;
            }

            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(global::System.Object newDataRoot)
            {
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Gensokun.App.WheelAppRuleItem>(newDataRoot);
                    return true;
                }
                return false;
            }

            private void CompleteUpdate(int phase)
            {
                foreach (InvokeFunctionDelegate pending in PendingFunctionBindings.Values)
                {
                    pending(phase);
                }
                PendingFunctionBindings.Clear();
            }

            private void Invoke_Gensokun_App_Strings_M_Get_3979680249(int phase)
            {
                global::System.String value = global::Gensokun.App.Strings.@Get((global::System.String)@"WheelScroll_Header");
                MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj51, value, null);
            }

            // Update methods for each path node used in binding steps.
            private void Update_(global::Gensokun.App.WheelAppRuleItem obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    this.Update_Gensokun_App_Strings_M_Get_3979680249(phase);
                    this.Update_EditVisibility(obj.EditVisibility, phase);
                    this.Update_ScrollIndex(obj.ScrollIndex, phase);
                    this.Update_DisplayVisibility(obj.DisplayVisibility, phase);
                    this.Update_EditGlyph(obj.EditGlyph, phase);
                    this.Update_ScrollAmountText(obj.ScrollAmountText, phase);
                    this.Update_InertiaOpacity(obj.InertiaOpacity, phase);
                    this.Update_Inertia(obj.Inertia, phase);
                    this.Update_InertiaDecorations(obj.InertiaDecorations, phase);
                    this.Update_ReverseOpacity(obj.ReverseOpacity, phase);
                    this.Update_Reverse(obj.Reverse, phase);
                    this.Update_ReverseDecorations(obj.ReverseDecorations, phase);
                    this.Update_Icon(obj.Icon, phase);
                }
            }
            private void Update_EditVisibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj50, obj);
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj60, obj);
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj63, obj);
                }
            }
            private void Update_ScrollIndex(global::System.Double obj, int phase)
            {
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_RangeBase_Value(this.obj52, obj);
                }
            }
            private void Update_DisplayVisibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj54, obj);
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj57, obj);
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj61, obj);
                }
            }
            private void Update_EditGlyph(global::System.String obj, int phase)
            {
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(this.obj56, obj, null);
                }
            }
            private void Update_ScrollAmountText(global::System.String obj, int phase)
            {
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj55, obj, null);
                }
            }
            private void Update_InertiaOpacity(global::System.Double obj, int phase)
            {
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj57, obj);
                }
            }
            private void Update_Inertia(global::System.Boolean obj, int phase)
            {
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(this.obj60, obj, null);
                }
            }
            private void Update_InertiaDecorations(global::Windows.UI.Text.TextDecorations obj, int phase)
            {
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_TextDecorations(this.obj58, obj);
                }
            }
            private void Update_ReverseOpacity(global::System.Double obj, int phase)
            {
                if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(this.obj61, obj);
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2607")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static class XamlBindingSetters
        {
            public static void Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(global::Microsoft.UI.Xaml.Controls.TextBlock obj, global::System.String value, string? targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }
                obj.Text = value ?? global::System.String.Empty;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(global::Microsoft.UI.Xaml.Controls.ContentControl obj, global::System.Object value, string? targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                obj.Content = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(global::Microsoft.UI.Xaml.DependencyObject obj, global::System.Object value, string? targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(obj, value);
            }
            public static void Set_Microsoft_UI_Xaml_Controls_ComboBox_PlaceholderText(global::Microsoft.UI.Xaml.Controls.ComboBox obj, global::System.String value, string? targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }
                obj.PlaceholderText = value ?? global::System.String.Empty;
            }
            public static void Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, global::System.Object value, string? targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                obj.Header = value;
            }
            public static void Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(global::CommunityToolkit.WinUI.Controls.SettingsCard obj, global::System.Object value, string? targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                obj.Description = value;
            }
            public static void Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Header(global::CommunityToolkit.WinUI.Controls.SettingsExpander obj, global::System.Object value, string? targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                obj.Header = value;
            }
            public static void Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Description(global::CommunityToolkit.WinUI.Controls.SettingsExpander obj, global::System.Object value, string? targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                obj.Description = value;
            }
            public static void Set_Microsoft_UI_Xaml_UIElement_Opacity(global::Microsoft.UI.Xaml.UIElement obj, global::System.Double value)
            {
                obj.Opacity = value;
            }
            public static void Set_Microsoft_UI_Xaml_UIElement_Visibility(global::Microsoft.UI.Xaml.UIElement obj, global::Microsoft.UI.Xaml.Visibility value)
            {
                obj.Visibility = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_Primitives_RangeBase_Value(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase obj, global::System.Double value)
            {
                obj.Value = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton obj, global::System.Nullable<global::System.Boolean> value, string? targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Nullable<global::System.Boolean>) global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Nullable<global::System.Boolean>), targetNullValue);
                }
                obj.IsChecked = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_TextBlock_TextDecorations(global::Microsoft.UI.Xaml.Controls.TextBlock obj, global::Windows.UI.Text.TextDecorations value)
            {
                obj.TextDecorations = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_Image_Source(global::Microsoft.UI.Xaml.Controls.Image obj, global::Microsoft.UI.Xaml.Media.ImageSource value, string? targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::Microsoft.UI.Xaml.Media.ImageSource) global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.ImageSource), targetNullValue);
                }
                obj.Source = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(global::Microsoft.UI.Xaml.Controls.FontIcon obj, global::System.String value, string? targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }
                obj.Glyph = value ?? global::System.String.Empty;
            }
        }
    }
}
#pragma warning restore CS0105, CS9113, CA1418, IDE0079, IDE0059, IDE0060, CA1822, CA1812 // XamlCompiler generated code
