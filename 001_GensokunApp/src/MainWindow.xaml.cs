using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;

namespace Gensokun.App
{
    public sealed partial class MainWindow : Window
    {
        /// <summary>
        /// Defaults to OneWay because most bindings here only display item state; callers pass
        /// TwoWay for the sliders and checkboxes that edit the item.
        /// </summary>
        private static Binding CreateBinding(object source, string path, BindingMode mode = BindingMode.OneWay)
        {
            return new Binding
            {
                Source = source,
                Path = new PropertyPath(path),
                Mode = mode
            };
        }

        /// <summary>
        /// Builds the editor for a new entry. Each control binds to the draft item itself, so the
        /// draft must stay the same instance for the lifetime of this panel.
        /// </summary>
        private static StackPanel CreateDraftLayout(WheelAppDraftItem draft)
        {
            var scrollSlider = new Slider { Header = Strings.Get("WheelScroll_Header") };
            scrollSlider.SetBinding(RangeBase.ValueProperty, CreateBinding(draft, nameof(WheelAppDraftItem.ScrollIndex), BindingMode.TwoWay));

            var reverseCheckBox = new CheckBox { Content = Strings.Get("WheelApp_Reverse") };
            reverseCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(draft, nameof(WheelAppDraftItem.Reverse), BindingMode.TwoWay));

            var inertiaCheckBox = new CheckBox { Content = Strings.Get("WheelApp_Inertia") };
            inertiaCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(draft, nameof(WheelAppDraftItem.Inertia), BindingMode.TwoWay));

            // The draft goes into Tag so a shared click handler can recover it from the sender
            // without a closure.
            var commitButton = new Button { Tag = draft };
            // OneWay from CanCommit: the button enables and disables as the draft changes, and the
            // view never writes the value back.
            commitButton.SetBinding(Control.IsEnabledProperty, CreateBinding(draft, nameof(WheelAppDraftItem.CanCommit)));

            var firstMenuItem = new MenuFlyoutItem { Tag = draft };
            var secondMenuItem = new MenuFlyoutItem { Tag = draft };
            // Both menu items and the button carry the draft in Tag for the same reason as the
            // commit button.
            var secondaryButton = new Button
            {
                Tag = draft,
                Flyout = new MenuFlyout { Items = { firstMenuItem, secondMenuItem } }
            };

            var processDisplayText = new TextBlock();
            processDisplayText.SetBinding(TextBlock.TextProperty, CreateBinding(draft, nameof(WheelAppDraftItem.ProcessDisplay)));

            var iconImage = new Image();
            iconImage.SetBinding(Image.SourceProperty, CreateBinding(draft, nameof(WheelAppDraftItem.Icon)));

            return new StackPanel
            {
                Children =
                {
                    scrollSlider,
                    reverseCheckBox,
                    inertiaCheckBox,
                    commitButton,
                    secondaryButton,
                    processDisplayText,
                    iconImage
                }
            };
        }

        /// <summary>
        /// Builds one row per configured application; everything except the process name is bound
        /// to the rule, so the row follows later changes to the item without being rebuilt.
        /// </summary>
        private static StackPanel CreateRuleLayout(WheelAppRuleItem rule)
        {
            string header = Strings.Get("WheelScroll_Header");

            var headerText = new TextBlock { Text = header };
            var scrollSlider = new Slider();
            scrollSlider.SetBinding(RangeBase.ValueProperty, CreateBinding(rule, nameof(WheelAppRuleItem.ScrollIndex), BindingMode.TwoWay));
            // Row 1 puts the slider under the header text, which stays in the default row 0.
            Grid.SetRow(scrollSlider, 1);

            var editPanel = new Grid
            {
                RowDefinitions = { new RowDefinition(), new RowDefinition() },
                Children = { headerText, scrollSlider }
            };
            // The edit controls and the read-only display are swapped by two separate visibility
            // properties, EditVisibility and DisplayVisibility; the row relies on the item keeping
            // them opposite, or both sets show at once.
            editPanel.SetBinding(UIElement.VisibilityProperty, CreateBinding(rule, nameof(WheelAppRuleItem.EditVisibility)));

            // The process name is copied once, not bound, so a later change to Process on the item
            // is not reflected in this row; a null rule gives an empty text.
            var processText = new TextBlock { Text = rule?.Process };

            var scrollAmountText = new TextBlock();
            scrollAmountText.SetBinding(TextBlock.TextProperty, CreateBinding(rule, nameof(WheelAppRuleItem.ScrollAmountText)));

            var headerPanel = new StackPanel { Children = { scrollAmountText } };
            // The header string is reused as the tooltip, so in display mode the bare amount still
            // carries its label.
            ToolTipService.SetToolTip(headerPanel, header);
            headerPanel.SetBinding(UIElement.VisibilityProperty, CreateBinding(rule, nameof(WheelAppRuleItem.DisplayVisibility)));

            var editGlyphIcon = new FontIcon();
            editGlyphIcon.SetBinding(FontIcon.GlyphProperty, CreateBinding(rule, nameof(WheelAppRuleItem.EditGlyph)));

            var editButton = new Button { Tag = rule, Content = editGlyphIcon };
            ToolTipService.SetToolTip(editButton, Strings.Get("WheelApp_Edit"));

            var deleteButton = new Button { Tag = rule };
            ToolTipService.SetToolTip(deleteButton, Strings.Get("WheelApp_Delete"));

            string inertiaLabel = Strings.Get("WheelApp_Inertia");
            var inertiaCheckBox = new CheckBox { Content = inertiaLabel };
            inertiaCheckBox.SetBinding(UIElement.VisibilityProperty, CreateBinding(rule, nameof(WheelAppRuleItem.EditVisibility)));
            inertiaCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(rule, nameof(WheelAppRuleItem.Inertia), BindingMode.TwoWay));

            var inertiaText = new TextBlock { Text = inertiaLabel };
            // Strike-through or similar decoration and the opacity come from the rule, letting a
            // disabled option stay visible but marked in display mode.
            inertiaText.SetBinding(TextBlock.TextDecorationsProperty, CreateBinding(rule, nameof(WheelAppRuleItem.InertiaDecorations)));

            var inertiaPanel = new StackPanel { Children = { inertiaText } };
            inertiaPanel.SetBinding(UIElement.VisibilityProperty, CreateBinding(rule, nameof(WheelAppRuleItem.DisplayVisibility)));
            inertiaPanel.SetBinding(UIElement.OpacityProperty, CreateBinding(rule, nameof(WheelAppRuleItem.InertiaOpacity)));

            string reverseLabel = Strings.Get("WheelApp_Reverse");
            var reverseCheckBox = new CheckBox { Content = reverseLabel };
            reverseCheckBox.SetBinding(UIElement.VisibilityProperty, CreateBinding(rule, nameof(WheelAppRuleItem.EditVisibility)));
            reverseCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(rule, nameof(WheelAppRuleItem.Reverse), BindingMode.TwoWay));

            var reverseText = new TextBlock { Text = reverseLabel };
            reverseText.SetBinding(TextBlock.TextDecorationsProperty, CreateBinding(rule, nameof(WheelAppRuleItem.ReverseDecorations)));

            var reversePanel = new StackPanel { Children = { reverseText } };
            reversePanel.SetBinding(UIElement.VisibilityProperty, CreateBinding(rule, nameof(WheelAppRuleItem.DisplayVisibility)));
            reversePanel.SetBinding(UIElement.OpacityProperty, CreateBinding(rule, nameof(WheelAppRuleItem.ReverseOpacity)));

            var rowIconImage = new Image();
            rowIconImage.SetBinding(Image.SourceProperty, CreateBinding(rule, nameof(WheelAppRuleItem.Icon)));

            return new StackPanel
            {
                Children =
                {
                    editPanel,
                    processText,
                    headerPanel,
                    editButton,
                    deleteButton,
                    inertiaPanel,
                    inertiaCheckBox,
                    reversePanel,
                    reverseCheckBox,
                    rowIconImage
                }
            };
        }
    }
}
