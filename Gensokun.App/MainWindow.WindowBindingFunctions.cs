/*
 * Copies text looked up by key from Strings, and values that dataRoot derives from view-model
 * flags, into named controls of the main window. Every method works the same way: it computes its
 * value first, then writes it only when the phase argument shares a bit with the method's mask.
 * Methods that read the view model first call a TryGet_ViewModel_ helper and return without
 * writing anything if the read fails. Many controls are written by more than one method, each
 * method setting a different property, so obj31, for example, gets its text, opacity and
 * visibility from three separate methods.
 */
using Microsoft.UI.Xaml;

namespace Gensokun.App;

public sealed partial class MainWindow : Window
{
    private partial class MainWindow_obj1_Bindings
    {
        /// <summary>
        /// Writes the WheelScroll_Header text into the header of wheelScrollAmountCard. Strings.Get
        /// runs before the phase test, so the lookup happens on every call, even when the mask does
        /// not match and nothing is written.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_503651332(int phase)
        {
            global::System.String nextValue = Strings.Get("WheelScroll_Header");
            // This header is written only in the first phase or an unphased update.
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(wheelScrollAmountCard, nextValue, null);
            }
        }
        /// <summary>
        /// Uses the same card and the same mask as the method above, but sends the
        /// WheelScroll_Description text to the card's Description property.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_3392083151(int phase)
        {
            global::System.String nextValue = Strings.Get("WheelScroll_Description");
            // Example: a phase of 1 has bit 0 set, so 1 & (1 | NOT_PHASED) is nonzero and the
            // description is written. A phase with neither bit 0 nor NOT_PHASED set leaves the
            // card unchanged.
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(wheelScrollAmountCard, nextValue, null);
            }
        }
        /// <summary>
        /// Sets the opacity of three controls from the one WheelAppListEnabled flag by way of
        /// dataRoot.EnabledOpacity. Because a single nextValue goes to all three controls, they
        /// agree with each other after every write this method makes.
        /// </summary>
        private void Invoke_M_EnabledOpacity_1543056748(int phase)
        {
            bool p0;
            // The read is checked before the phase test. A failed read therefore skips the write
            // in every phase, unphased updates included, and the three controls keep whatever
            // opacity they had.
            if(!TryGet_ViewModel_WheelAppListEnabled(out p0))
            {
                return;
            }
            global::System.Double nextValue = dataRoot.EnabledOpacity(p0);
            // The mask adds DATA_CHANGED to the one on the string-only setters. View-model-driven
            // values are therefore written in every phase that writes a label, and on data changes.
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                // This method sets only Opacity. The visibility of wheelScopeListHeaderText comes
                // from Invoke_M_VisibleWhen_1543056748, and obj31's text and visibility come from
                // two other methods.
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(wheelScopeListHeaderText, nextValue);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj31, nextValue);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(wheelAppRuleList, nextValue);
            }
        }
        /// <summary>
        /// Reads the same WheelAppListEnabled flag as the opacity method above, but passes it to
        /// dataRoot.VisibleWhen. The opacity and visibility of wheelScopeListHeaderText therefore
        /// both follow that one flag, each through its own method.
        /// </summary>
        private void Invoke_M_VisibleWhen_1543056748(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_WheelAppListEnabled(out p0))
            {
                return;
            }
            // The return type is Visibility, not double. VisibleWhen and EnabledOpacity turn the
            // same bool into different property types, so they cannot be swapped between the
            // Opacity and Visibility setters.
            global::Microsoft.UI.Xaml.Visibility nextValue = dataRoot.VisibleWhen(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(wheelScopeListHeaderText, nextValue);
            }
        }
        /// <summary>
        /// Writes the WheelApp_Empty text into obj31. Two other methods set obj31's visibility and
        /// opacity, so a change to how this text is looked up does not affect when the control is
        /// shown.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_1806773238(int phase)
        {
            global::System.String nextValue = Strings.Get("WheelApp_Empty");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj31, nextValue, null);
            }
        }
        /// <summary>
        /// Uses the same VisibleWhen conversion as the header method above, but feeds it
        /// WheelRuleListEmpty. obj31's visibility therefore follows whether the rule list is empty,
        /// while its opacity follows WheelAppListEnabled.
        /// </summary>
        private void Invoke_M_VisibleWhen_1509521279(int phase)
        {
            bool p0;
            // If WheelRuleListEmpty cannot be read, obj31 keeps its previous visibility, including
            // in the first phase.
            if(!TryGet_ViewModel_WheelRuleListEmpty(out p0))
            {
                return;
            }
            global::Microsoft.UI.Xaml.Visibility nextValue = dataRoot.VisibleWhen(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj31, nextValue);
            }
        }
        /// <summary>
        /// Writes the WheelApp_Add text into obj35. No other method here writes obj35, so its text
        /// changes only under the string-only mask.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_3442895004(int phase)
        {
            global::System.String nextValue = Strings.Get("WheelApp_Add");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj35, nextValue, null);
            }
        }
        /// <summary>
        /// obj67's text comes from WheelInertiaEnabled through dataRoot.OnOff. Its opacity comes
        /// from WheelGlobalTogglesEnabled in Invoke_M_EnabledOpacity_845766297. The two flags are
        /// read separately, and either read can fail without stopping the other write.
        /// </summary>
        private void Invoke_M_OnOff_2929759987(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_WheelInertiaEnabled(out p0))
            {
                return;
            }
            global::System.String nextValue = dataRoot.OnOff(p0);
            // Unlike the Strings.Get methods, this mask includes DATA_CHANGED, so a phase that
            // carries that flag rewrites the on/off text even when bit 0 is clear.
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj67, nextValue, null);
            }
        }
        /// <summary>
        /// Dims obj67 and obj69 together from WheelGlobalTogglesEnabled. Their texts come from two
        /// other methods and two other flags, so each control shows one flag as text and another as
        /// opacity.
        /// </summary>
        private void Invoke_M_EnabledOpacity_845766297(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_WheelGlobalTogglesEnabled(out p0))
            {
                return;
            }
            global::System.Double nextValue = dataRoot.EnabledOpacity(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj67, nextValue);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj69, nextValue);
            }
        }
        /// <summary>
        /// obj69 shows dataRoot.OnOff of WheelDirectionReversed. Its opacity is written by the
        /// WheelGlobalTogglesEnabled method above, not here.
        /// </summary>
        private void Invoke_M_OnOff_2144850791(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_WheelDirectionReversed(out p0))
            {
                return;
            }
            global::System.String nextValue = dataRoot.OnOff(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj69, nextValue, null);
            }
        }
        /// <summary>
        /// wheelSpeedChangeCard reads the Wheel_ keys. The WheelScroll_ keys go only to
        /// wheelScrollAmountCard, so the two cards have separate texts even though their key names
        /// are close.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_3485613163(int phase)
        {
            // wheelSpeedChangeCard takes its header from the Wheel_Header key.
            global::System.String nextValue = Strings.Get("Wheel_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(wheelSpeedChangeCard, nextValue, null);
            }
        }
        /// <summary>
        /// Completes the Wheel_ pair for wheelSpeedChangeCard with the same string-only mask as its
        /// header.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_324329944(int phase)
        {
            // The description for wheelSpeedChangeCard comes from Wheel_Description.
            global::System.String nextValue = Strings.Get("Wheel_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(wheelSpeedChangeCard, nextValue, null);
            }
        }
        /// <summary>
        /// MagnifierExpander is written through the SettingsExpander setters, not the SettingsCard
        /// ones. The expander and card methods follow the same pattern but call different setters.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_2278544202(int phase)
        {
            global::System.String nextValue = Strings.Get("Magnifier_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Header(MagnifierExpander, nextValue, null);
            }
        }
        /// <summary>
        /// Pairs with the method above. Header and description of MagnifierExpander are set by two
        /// methods with the same mask.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_861274297(int phase)
        {
            global::System.String nextValue = Strings.Get("Magnifier_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Description(MagnifierExpander, nextValue, null);
            }
        }
        /// <summary>
        /// Writes Startup_Header to obj73's header only. The on/off text for RunAtStartup goes to
        /// obj82 in Invoke_M_OnOff_1660894948.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_1184997921(int phase)
        {
            global::System.String nextValue = Strings.Get("Startup_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj73, nextValue, null);
            }
        }
        /// <summary>
        /// Writes Language_Header into obj74's header. The language options, restart hint and
        /// restart button that follow all use the same string-only mask.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_1099292848(int phase)
        {
            global::System.String nextValue = Strings.Get("Language_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj74, nextValue, null);
            }
        }
        /// <summary>
        /// Shows or hides obj75 from LanguageChangePending through dataRoot.VisibleWhen. Because
        /// DATA_CHANGED is in the mask, the visibility can be rewritten without a first-phase or
        /// unphased update.
        /// </summary>
        private void Invoke_M_VisibleWhen_2686180662(int phase)
        {
            bool p0;
            // If LanguageChangePending cannot be read, obj75 keeps its current visibility.
            if(!TryGet_ViewModel_LanguageChangePending(out p0))
            {
                return;
            }
            global::Microsoft.UI.Xaml.Visibility nextValue = dataRoot.VisibleWhen(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj75, nextValue);
            }
        }
        /// <summary>
        /// obj77, obj78 and obj79 receive the three language choices as Content. Each is filled by
        /// its own method with the same mask, and none of them reads the view model.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_2619126186(int phase)
        {
            global::System.String nextValue = Strings.Get("Language_Auto");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj77, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_2639596106(int phase)
        {
            global::System.String nextValue = Strings.Get("Language_Japanese");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj78, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_494632911(int phase)
        {
            global::System.String nextValue = Strings.Get("Language_English");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj79, nextValue, null);
            }
        }
        /// <summary>
        /// Writes the Language_RestartHint text into obj80. The restart button text goes to obj81
        /// in the next method.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_1410194709(int phase)
        {
            global::System.String nextValue = Strings.Get("Language_RestartHint");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj80, nextValue, null);
            }
        }
        /// <summary>
        /// Sets obj81's Content from Language_RestartButton. Like the other lookups, it is not
        /// written by a phase that matches only DATA_CHANGED.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_1057779068(int phase)
        {
            global::System.String nextValue = Strings.Get("Language_RestartButton");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj81, nextValue, null);
            }
        }
        /// <summary>
        /// obj82 shows dataRoot.OnOff of RunAtStartup. If the read fails, the method returns and
        /// obj82 keeps its text.
        /// </summary>
        private void Invoke_M_OnOff_1660894948(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_RunAtStartup(out p0))
            {
                return;
            }
            global::System.String nextValue = dataRoot.OnOff(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj82, nextValue, null);
            }
        }
        /// <summary>
        /// obj84 gets its text here from MagnifierEnabled and its opacity from MasterEnabled in the
        /// next method, so the control reflects two flags through two methods.
        /// </summary>
        private void Invoke_M_OnOff_3839945352(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_MagnifierEnabled(out p0))
            {
                return;
            }
            global::System.String nextValue = dataRoot.OnOff(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj84, nextValue, null);
            }
        }
        /// <summary>
        /// One MasterEnabled read sets the opacity of six controls: obj84, obj109, obj116, obj134,
        /// obj137 and obj143. If the read fails, none of the six is written.
        /// </summary>
        private void Invoke_M_EnabledOpacity_2426352228(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_MasterEnabled(out p0))
            {
                return;
            }
            // Uses the one-argument overload. Invoke_M_EnabledOpacity1_1862985778 and
            // Invoke_M_EnabledOpacity1_3683575614 call a two-argument overload that also takes a
            // feature flag.
            global::System.Double nextValue = dataRoot.EnabledOpacity(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj84, nextValue);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj109, nextValue);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj116, nextValue);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj134, nextValue);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj137, nextValue);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj143, nextValue);
            }
        }
        /// <summary>
        /// obj86 through obj89 each get a header and a description from two separate methods, with
        /// the keys paired by the same prefix and _Header or _Description.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_3265576803(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierZoom_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj86, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_500543872(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierZoom_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj86, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_3182528825(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierSize_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj87, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_2886246746(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierSize_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj87, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_2815621763(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierShape_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj88, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_2301920490(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierShape_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj88, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_1507220312(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierMonitor_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj89, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_3875836405(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierMonitor_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj89, nextValue, null);
            }
        }
        /// <summary>
        /// Needs both MasterEnabled and MagnifierEnabled to be read before computing obj91's
        /// opacity. If either read fails, obj91 keeps its opacity.
        /// </summary>
        private void Invoke_M_EnabledOpacity1_1862985778(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_MasterEnabled(out p0))
            {
                return;
            }
            // The reads run in order. When the MasterEnabled read fails, MagnifierEnabled is never
            // read.
            bool p1;
            if(!TryGet_ViewModel_MagnifierEnabled(out p1))
            {
                return;
            }
            // Only here and in Invoke_M_EnabledOpacity1_3683575614 does opacity depend on two
            // flags. obj91 and the obj127 and obj130 pair are the only controls dimmed this way.
            global::System.Double nextValue = dataRoot.EnabledOpacity(p0, p1);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj91, nextValue);
            }
        }
        /// <summary>
        /// obj93 and obj94 are written through the TextBlock Text setter, not a card setter. The
        /// delay header and description are written as plain text.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_3340462105(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierDelay_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj93, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_1846886756(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierDelay_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj94, nextValue, null);
            }
        }
        /// <summary>
        /// Writes the MagnifierMonitor_NotFound text into the PlaceholderText of
        /// MagnifierMonitorSelector, under the same string-only mask as the other lookups.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_325427622(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierMonitor_NotFound");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ComboBox_PlaceholderText(MagnifierMonitorSelector, nextValue, null);
            }
        }
        /// <summary>
        /// The shape options obj96 and obj97, the size options obj99 to obj102 and the zoom options
        /// obj104 to obj108 each get their Content from one lookup in their own method.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_3876154629(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierShape_Rectangle");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj96, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_1354156260(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierShape_Circle");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj97, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_3586521761(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierSize_Normal");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj99, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_1122080455(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierSize_Large");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj100, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_3511302697(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierSize_Huge");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj101, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_4002068324(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierSize_OtherMonitor");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj102, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_3199293532(int phase)
        {
            // The zoom option keys run from MagnifierZoom_X2 to MagnifierZoom_X32, one per method.
            // Adding an option means adding a matching method and target.
            global::System.String nextValue = Strings.Get("MagnifierZoom_X2");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj104, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_4005862586(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierZoom_X4");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj105, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_1680263758(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierZoom_X8");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj106, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_266506443(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierZoom_X16");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj107, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_1429305861(int phase)
        {
            global::System.String nextValue = Strings.Get("MagnifierZoom_X32");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj108, nextValue, null);
            }
        }
        /// <summary>
        /// obj109 shows dataRoot.OnOff of WheelChangeEnabled. Its opacity is set from MasterEnabled
        /// in Invoke_M_EnabledOpacity_2426352228.
        /// </summary>
        private void Invoke_M_OnOff_2086505241(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_WheelChangeEnabled(out p0))
            {
                return;
            }
            global::System.String nextValue = dataRoot.OnOff(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj109, nextValue, null);
            }
        }
        /// <summary>
        /// Writes the Settings_Intro text into obj111. It is written only under the string-only
        /// mask.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_1175927958(int phase)
        {
            global::System.String nextValue = Strings.Get("Settings_Intro");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj111, nextValue, null);
            }
        }
        /// <summary>
        /// The Master_ keys fill obj112's header and description. The MasterEnabled flag itself is
        /// read only by the opacity methods.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_69763960(int phase)
        {
            global::System.String nextValue = Strings.Get("Master_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj112, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_2472467077(int phase)
        {
            global::System.String nextValue = Strings.Get("Master_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj112, nextValue, null);
            }
        }
        /// <summary>
        /// SlowExpander, WindowEdgeSlowExpander and FastExpander each get a header and a
        /// description through the SettingsExpander setters, one method per property.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_2472702223(int phase)
        {
            global::System.String nextValue = Strings.Get("Slow_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Header(SlowExpander, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_1143757230(int phase)
        {
            global::System.String nextValue = Strings.Get("Slow_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Description(SlowExpander, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_1730303406(int phase)
        {
            global::System.String nextValue = Strings.Get("WindowEdgeSlow_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Header(WindowEdgeSlowExpander, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_2954035609(int phase)
        {
            global::System.String nextValue = Strings.Get("WindowEdgeSlow_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Description(WindowEdgeSlowExpander, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_3939107592(int phase)
        {
            global::System.String nextValue = Strings.Get("Fast_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Header(FastExpander, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_2085573893(int phase)
        {
            global::System.String nextValue = Strings.Get("Fast_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsExpander_Description(FastExpander, nextValue, null);
            }
        }
        /// <summary>
        /// obj116 shows dataRoot.OnOff of FastEnabled. FastEnabled is also the second argument of
        /// the two-argument opacity for obj127 and obj130.
        /// </summary>
        private void Invoke_M_OnOff_4162685860(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_FastEnabled(out p0))
            {
                return;
            }
            global::System.String nextValue = dataRoot.OnOff(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj116, nextValue, null);
            }
        }
        /// <summary>
        /// The text is looked up once, and the same nextValue is passed to both setters in the
        /// block below.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_3245602903(int phase)
        {
            global::System.String nextValue = Strings.Get("Key_Header");
            // One localized header is written to both obj119 and SlowKeyCard. Changing the
            // key changes both cards.
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj119, nextValue, null);
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(SlowKeyCard, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_192830268(int phase)
        {
            global::System.String nextValue = Strings.Get("Key_Description");
            // The description key is likewise shared by obj119 and SlowKeyCard.
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj119, nextValue, null);
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(SlowKeyCard, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_4103980677(int phase)
        {
            global::System.String nextValue = Strings.Get("ToggleMode_Header");
            // ToggleMode_Header is shared by obj120 and SlowModeCard, so the slow and fast
            // toggle-mode cards always carry the same wording.
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj120, nextValue, null);
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(SlowModeCard, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_4082394952(int phase)
        {
            global::System.String nextValue = Strings.Get("ToggleMode_Description");
            // Same sharing as the header: obj120 and SlowModeCard receive one description.
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj120, nextValue, null);
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(SlowModeCard, nextValue, null);
            }
        }
        /// <summary>
        /// The Boost_ keys give obj121 its header and description. The four Boost options go to
        /// obj123 through obj126.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_4036073241(int phase)
        {
            global::System.String nextValue = Strings.Get("Boost_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Header(obj121, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_60096680(int phase)
        {
            global::System.String nextValue = Strings.Get("Boost_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_CommunityToolkit_WinUI_Controls_SettingsCard_Description(obj121, nextValue, null);
            }
        }
        /// <summary>
        /// obj123 to obj126 receive Boost_None, Boost_X8, Boost_X16 and Boost_X32 as Content, each
        /// from its own method.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_1758584024(int phase)
        {
            global::System.String nextValue = Strings.Get("Boost_None");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj123, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_1418324730(int phase)
        {
            global::System.String nextValue = Strings.Get("Boost_X8");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj124, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_1463188453(int phase)
        {
            global::System.String nextValue = Strings.Get("Boost_X16");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj125, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_2625987871(int phase)
        {
            global::System.String nextValue = Strings.Get("Boost_X32");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj126, nextValue, null);
            }
        }
        /// <summary>
        /// obj127 shows dataRoot.OnOff of FastToggleMode. Its opacity comes from the two-argument
        /// overload in the next method.
        /// </summary>
        private void Invoke_M_OnOff_4108210300(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_FastToggleMode(out p0))
            {
                return;
            }
            global::System.String nextValue = dataRoot.OnOff(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj127, nextValue, null);
            }
        }
        /// <summary>
        /// Example: if MasterEnabled is read and FastEnabled is not, the method returns at the
        /// second check, and obj127 and obj130 keep their earlier opacity.
        /// </summary>
        private void Invoke_M_EnabledOpacity1_3683575614(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_MasterEnabled(out p0))
            {
                return;
            }
            bool p1;
            if(!TryGet_ViewModel_FastEnabled(out p1))
            {
                return;
            }
            global::System.Double nextValue = dataRoot.EnabledOpacity(p0, p1);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj127, nextValue);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj130, nextValue);
            }
        }
        /// <summary>
        /// One lookup of Speed_Header fills both obj132 and obj153. The next method does the same
        /// with Speed_Description for obj133 and obj154.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_3206187879(int phase)
        {
            global::System.String nextValue = Strings.Get("Speed_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj132, nextValue, null);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj153, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_536411724(int phase)
        {
            global::System.String nextValue = Strings.Get("Speed_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj133, nextValue, null);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj154, nextValue, null);
            }
        }
        /// <summary>
        /// obj134 shows dataRoot.OnOff of WindowEdgeSlowEnabled. Its opacity comes from
        /// MasterEnabled, one of the six controls set together.
        /// </summary>
        private void Invoke_M_OnOff_3715067066(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_WindowEdgeSlowEnabled(out p0))
            {
                return;
            }
            global::System.String nextValue = dataRoot.OnOff(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj134, nextValue, null);
            }
        }
        /// <summary>
        /// The WindowEdgeSlowThreshold_ keys fill obj139 (Low), obj140 (High), obj141 (Header) and
        /// obj142 (Description), all as TextBlock text.
        /// </summary>
        private void Invoke_Gensokun_App_Strings_M_Get_1105391700(int phase)
        {
            global::System.String nextValue = Strings.Get("WindowEdgeSlowThreshold_Low");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj139, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_1621125526(int phase)
        {
            global::System.String nextValue = Strings.Get("WindowEdgeSlowThreshold_High");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj140, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_2923661055(int phase)
        {
            global::System.String nextValue = Strings.Get("WindowEdgeSlowThreshold_Header");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj141, nextValue, null);
            }
        }
        private void Invoke_Gensokun_App_Strings_M_Get_2448028100(int phase)
        {
            global::System.String nextValue = Strings.Get("WindowEdgeSlowThreshold_Description");
            if((phase & ((1 << 0) | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj142, nextValue, null);
            }
        }
        /// <summary>
        /// obj143 shows dataRoot.OnOff of SlowEnabled, and its opacity is set from MasterEnabled in
        /// Invoke_M_EnabledOpacity_2426352228.
        /// </summary>
        private void Invoke_M_OnOff_3795000719(int phase)
        {
            bool p0;
            if(!TryGet_ViewModel_SlowEnabled(out p0))
            {
                return;
            }
            global::System.String nextValue = dataRoot.OnOff(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj143, nextValue, null);
            }
        }
        /// <summary>
        /// slowToggleModeText shows dataRoot.OnOff of SlowToggleMode. Unlike obj127 for
        /// FastToggleMode, no method here sets this control's opacity.
        /// </summary>
        private void Invoke_M_OnOff_4016180531(int phase)
        {
            bool p0;
            // If SlowToggleMode cannot be read, the method returns and slowToggleModeText keeps
            // its previous text in every phase.
            if(!TryGet_ViewModel_SlowToggleMode(out p0))
            {
                return;
            }
            global::System.String nextValue = dataRoot.OnOff(p0);
            if((phase & ((1 << 0) | DATA_CHANGED | NOT_PHASED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(slowToggleModeText, nextValue, null);
            }
        }
    }
}
