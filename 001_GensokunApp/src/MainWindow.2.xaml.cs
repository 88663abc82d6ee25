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
                // The mask is bit 0 plus bit 31, since (1 << 31) and NOT_PHASED are the same bit.
                // DATA_CHANGED (bit 30) is not in the mask, so this function binding is queued
                // only on the first phase or an unphased update and never on a property change.
                if((phase & ((1 << 0) | (1 << 31) | NOT_PHASED)) != 0)
                {
                    PendingFunctionBindings["Gensokun_App_Strings_M_Get_3979680249"] = Invoke_Gensokun_App_Strings_M_Get_3979680249;
                    PendingFunctionBindings["Gensokun_App_Strings_M_Get_3979680249"] = Invoke_Gensokun_App_Strings_M_Get_3979680249;
                }
            }
            private void Update_Reverse(bool obj, int phase)
            {
                // Unlike the function binding above, this mask includes DATA_CHANGED. That lets
                // PropertyChanged_ push a new Reverse value into the checkbox after the first
                // load.
                if((phase & ((1 << 0) | (1 << 30) | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(this.obj63, obj, null);
                }
            }
            private void Update_ReverseDecorations(global::Windows.UI.Text.TextDecorations obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | NOT_PHASED)) != 0)
                {
                    MainWindow.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_TextDecorations(this.obj64, obj);
                }
            }
            private void Update_Icon(global::Microsoft.UI.Xaml.Media.ImageSource obj, int phase)
            {
                if((phase & ((1 << 0) | (1 << 30) | NOT_PHASED)) != 0)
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
                        global::WheelAppRuleItem dataSource = sender as global::WheelAppRuleItem;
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

                public void UpdateChildListeners_(global::WheelAppRuleItem obj)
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
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.GensokunVtableClasses.Gensokun_App_MainWindowWinRTTypeDetails))]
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
            private global::CommunityToolkit.WinUI.Controls.SettingsExpander obj21;
            private global::Microsoft.UI.Xaml.Controls.ComboBox obj22;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj23;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj24;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj25;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj26;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj27;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj28;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj29;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj30;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj31;
            private global::Microsoft.UI.Xaml.Controls.ItemsControl obj32;
            private global::Microsoft.UI.Xaml.Controls.ItemsControl obj33;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj35;
            private global::Microsoft.UI.Xaml.Controls.Slider obj66;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj67;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch obj68;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj69;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch obj70;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj71;
            private global::CommunityToolkit.WinUI.Controls.SettingsExpander obj72;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj73;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj74;
            private global::Microsoft.UI.Xaml.Controls.Grid obj75;
            private global::Microsoft.UI.Xaml.Controls.ComboBox obj76;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj77;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj78;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj79;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj80;
            private global::Microsoft.UI.Xaml.Controls.Button obj81;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj82;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch obj83;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj84;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch obj85;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj86;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj87;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj88;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj89;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj90;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj91;
            private global::Microsoft.UI.Xaml.Controls.Slider obj92;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj93;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj94;
            private global::Microsoft.UI.Xaml.Controls.ComboBox obj95;
            private global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton obj96;
            private global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton obj97;
            private global::Microsoft.UI.Xaml.Controls.ComboBox obj98;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj99;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj100;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj101;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj102;
            private global::Microsoft.UI.Xaml.Controls.ComboBox obj103;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj104;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj105;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj106;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj107;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj108;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj109;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch obj110;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj111;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj112;
            private global::CommunityToolkit.WinUI.Controls.SettingsExpander obj113;
            private global::CommunityToolkit.WinUI.Controls.SettingsExpander obj114;
            private global::CommunityToolkit.WinUI.Controls.SettingsExpander obj115;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj116;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch obj117;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj118;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj119;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj120;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj121;
            private global::Microsoft.UI.Xaml.Controls.ComboBox obj122;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj123;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj124;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj125;
            private global::Microsoft.UI.Xaml.Controls.ComboBoxItem obj126;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj127;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch obj128;
            private global::Microsoft.UI.Xaml.Controls.Button obj129;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj130;
            private global::Microsoft.UI.Xaml.Controls.Slider obj131;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj132;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj133;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj134;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch obj135;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj136;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj137;
            private global::Microsoft.UI.Xaml.Controls.Slider obj138;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj139;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj140;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj141;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj142;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj143;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch obj144;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj145;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj146;
            private global::CommunityToolkit.WinUI.Controls.SettingsCard obj147;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj148;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch obj149;
            private global::Microsoft.UI.Xaml.Controls.Button obj150;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj151;
            private global::Microsoft.UI.Xaml.Controls.Slider obj152;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj153;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj154;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj155;
            private global::Microsoft.UI.Xaml.Controls.ToggleSwitch obj156;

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
#pragma warning restore CS0105, CS9113, CA1418, IDE0079, IDE0059, IDE0060, CA1822, CA1812 // XamlCompiler generated code
