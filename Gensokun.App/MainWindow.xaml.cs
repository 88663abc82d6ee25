/*
 * Builds the row shown for each wheel rule and each wheel draft in the window's lists, and handles
 * the window's page navigation and key-capture buttons. ItemLayoutTemplate loads a DataTemplate
 * whose ContentPresenter passes its item through a converter kept in the application resources.
 * That converter calls CreateRuleRow or CreateDraftRow depending on the item's type. Those two
 * methods take the plain layout from CreateRuleLayout or CreateDraftLayout, read its children back
 * by position, and add fixed values and click handlers; rule rows are also connected to a bindings
 * object. Each button and menu item carries its rule or draft in Tag, so the shared handlers
 * recover the item from the sender and pass it to ViewModel.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Gensokun.Core.Input;

namespace Gensokun.App
{
    public sealed partial class MainWindow : Window
    {
        /// <summary>
        /// Each binding names its source object directly rather than relying on DataContext. Mode
        /// defaults to OneWay, so only callers that pass TwoWay write user edits back into the
        /// item.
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
        /// The child order here is slider 0, reverse 1, inertia 2, commit 3, menu button 4, process
        /// text 5, icon 6. CreateDraftRow casts children by these positions, so reordering them
        /// breaks that method.
        /// </summary>
        private static StackPanel CreateDraftLayout(WheelAppDraftItem draft)
        {
            var scrollSlider = new Slider { Header = Strings.Get("WheelScroll_Header") };
            scrollSlider.SetBinding(RangeBase.ValueProperty, CreateBinding(draft, nameof(WheelAppDraftItem.ScrollIndex), BindingMode.TwoWay));

            var reverseCheckBox = new CheckBox { Content = Strings.Get("WheelApp_Reverse") };
            reverseCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(draft, nameof(WheelAppDraftItem.Reverse), BindingMode.TwoWay));

            var inertiaCheckBox = new CheckBox { Content = Strings.Get("WheelApp_Inertia") };
            inertiaCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(draft, nameof(WheelAppDraftItem.Inertia), BindingMode.TwoWay));

            // Commit is enabled only while the draft's CanCommit is true, and Tag lets
            // OnDraftCommitClick find the draft again.
            var commitButton = new Button { Tag = draft };
            commitButton.SetBinding(Control.IsEnabledProperty, CreateBinding(draft, nameof(WheelAppDraftItem.CanCommit)));

            // Both items get their text and handlers in CreateDraftRow: item 0 picks an
            // application and item 1 cancels the draft.
            var firstMenuItem = new MenuFlyoutItem { Tag = draft };
            var secondMenuItem = new MenuFlyoutItem { Tag = draft };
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
        /// CreateRuleRow reads these children by index: edit grid 0, process text 1, amount display
        /// 2, edit button 3, delete button 4, inertia display 5, inertia box 6, reverse display 7,
        /// reverse box 8, icon 9.
        /// </summary>
        private static StackPanel CreateRuleLayout(WheelAppRuleItem rule)
        {
            string header = Strings.Get("WheelScroll_Header");

            var headerText = new TextBlock { Text = header };
            var scrollSlider = new Slider();
            scrollSlider.SetBinding(RangeBase.ValueProperty, CreateBinding(rule, nameof(WheelAppRuleItem.ScrollIndex), BindingMode.TwoWay));
            // Row 1 places the slider below the header text, which stays in row 0 of the two-row
            // grid.
            Grid.SetRow(scrollSlider, 1);

            var editPanel = new Grid
            {
                RowDefinitions = { new RowDefinition(), new RowDefinition() },
                Children = { headerText, scrollSlider }
            };
            // The edit controls follow EditVisibility and the read-only panels follow
            // DisplayVisibility, so the rule's own properties decide which set is on screen.
            editPanel.SetBinding(UIElement.VisibilityProperty, CreateBinding(rule, nameof(WheelAppRuleItem.EditVisibility)));

            // Process is read once here, not bound, so a later change to it on the rule does not
            // reach this text. The ?. operator gives null text when rule is null.
            var processText = new TextBlock { Text = rule?.Process };

            var scrollAmountText = new TextBlock();
            scrollAmountText.SetBinding(TextBlock.TextProperty, CreateBinding(rule, nameof(WheelAppRuleItem.ScrollAmountText)));

            var headerPanel = new StackPanel { Children = { scrollAmountText } };
            // The slider header string also serves as the tooltip of the read-only amount, which
            // has no header of its own.
            ToolTipService.SetToolTip(headerPanel, header);
            headerPanel.SetBinding(UIElement.VisibilityProperty, CreateBinding(rule, nameof(WheelAppRuleItem.DisplayVisibility)));

            var editGlyphIcon = new FontIcon();
            editGlyphIcon.SetBinding(FontIcon.GlyphProperty, CreateBinding(rule, nameof(WheelAppRuleItem.EditGlyph)));

            var editButton = new Button { Tag = rule, Content = editGlyphIcon };
            ToolTipService.SetToolTip(editButton, Strings.Get("WheelApp_Edit"));

            var deleteButton = new Button { Tag = rule };
            ToolTipService.SetToolTip(deleteButton, Strings.Get("WheelApp_Delete"));

            // Each option appears twice: a check box shown while editing, and a text shown
            // otherwise whose decorations and panel opacity come from the rule.
            string inertiaLabel = Strings.Get("WheelApp_Inertia");
            var inertiaCheckBox = new CheckBox { Content = inertiaLabel };
            inertiaCheckBox.SetBinding(UIElement.VisibilityProperty, CreateBinding(rule, nameof(WheelAppRuleItem.EditVisibility)));
            inertiaCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(rule, nameof(WheelAppRuleItem.Inertia), BindingMode.TwoWay));

            var inertiaText = new TextBlock { Text = inertiaLabel };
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

        /// <summary>
        /// ItemLayoutTemplate stores the converter under this key, and the template markup refers
        /// to the converter by the same name through StaticResource, so the two must match.
        /// </summary>
        private const string ItemLayoutKey = "GensokunItemLayout";
        /// <summary>
        /// Built on first use and then reused for both lists.
        /// </summary>
        private DataTemplate? _itemLayoutTemplate;

        /// <summary>Shows each rule or draft of the two lists as the layout made for it.</summary>
        private sealed partial class ItemLayoutConverter(Func<object, object> layout) : IValueConverter
        {
            /// <summary>
            /// Returns whatever the layout function builds for the bound item. The template's
            /// Content binding only reads, and ConvertBack throws.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, string language) => layout(value);

            public object ConvertBack(object value, Type targetType, object parameter, string language)
                => throw new NotSupportedException();
        }

        /// <summary>The item template of both lists: the item's layout from CreateRuleRow or CreateDraftRow.</summary>
        private DataTemplate ItemLayoutTemplate()
        {
            // The converter is put into the application resources before XamlReader.Load, so that
            // the StaticResource reference in the markup can be found while the template is
            // loaded. Items of any other type get a null layout.
            if (_itemLayoutTemplate != null) return _itemLayoutTemplate;
            Application.Current.Resources[ItemLayoutKey] = new ItemLayoutConverter(item => item switch
            {
                WheelAppRuleItem rule => CreateRuleRow(rule),
                WheelAppDraftItem draft => CreateDraftRow(draft),
                _ => null!,
            });
            return _itemLayoutTemplate = (DataTemplate)XamlReader.Load(
                "<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">"
                + "<ContentPresenter Content=\"{Binding Converter={StaticResource " + ItemLayoutKey + "}}\"/></DataTemplate>");
        }

        /// <summary>A rule row, its elements handed to the row's generated bindings, and its buttons joined.</summary>
        private StackPanel CreateRuleRow(WheelAppRuleItem rule)
        {
            // The indexes below must match the child order in CreateRuleLayout. The slider's upper
            // limit is then set to 4.
            var row = CreateRuleLayout(rule);
            var editPanel = (Grid)row.Children[0];
            var headerPanel = (StackPanel)row.Children[2];
            var editButton = (Button)row.Children[3];
            var deleteButton = (Button)row.Children[4];
            var inertiaPanel = (StackPanel)row.Children[5];
            var reversePanel = (StackPanel)row.Children[7];
            ((Slider)editPanel.Children[1]).Maximum = 4;
            // Handlers are attached once per row. OnRuleEditClick and OnRuleDeleteClick read the
            // rule back from the button's Tag.
            editButton.Click += OnRuleEditClick;
            deleteButton.Content = new FontIcon { Glyph = "\uE74D" };
            deleteButton.Click += OnRuleDeleteClick;

            // The bindings object returned for id 49 on this row receives each element under the
            // id it is given here. It then takes rule as its data root, and Update runs after
            // every element has been connected.
            var bindings = (MainWindow_obj49_Bindings)GetBindingConnector(49, row);
            bindings.Connect(50, editPanel);
            bindings.Connect(51, editPanel.Children[0]);
            bindings.Connect(52, editPanel.Children[1]);
            bindings.Connect(54, headerPanel);
            bindings.Connect(55, headerPanel.Children[0]);
            bindings.Connect(56, editButton.Content);
            bindings.Connect(57, inertiaPanel);
            bindings.Connect(58, inertiaPanel.Children[0]);
            bindings.Connect(60, row.Children[6]);
            bindings.Connect(61, reversePanel);
            bindings.Connect(63, row.Children[8]);
            bindings.Connect(64, reversePanel.Children[0]);
            bindings.Connect(65, row.Children[9]);
            bindings.SetDataRoot(rule);
            bindings.Update();
            return row;
        }

        /// <summary>A draft row with its commit button and its menu (pick an application, cancel) joined.</summary>
        private StackPanel CreateDraftRow(WheelAppDraftItem draft)
        {
            // Controls are read back by the positions set in CreateDraftLayout, and the slider
            // gets the same upper limit of 4 as the rule rows.
            var row = CreateDraftLayout(draft);
            var scrollSlider = (Slider)row.Children[0];
            scrollSlider.Maximum = 4;
            var commitButton = (Button)row.Children[3];
            commitButton.Content = Strings.Get("WheelApp_Commit");
            commitButton.Click += OnDraftCommitClick;
            var secondaryButton = (Button)row.Children[4];
            secondaryButton.Content = new FontIcon { Glyph = "\uE712" };
            ToolTipService.SetToolTip(secondaryButton, Strings.Get("WheelApp_More"));
            var menu = (MenuFlyout)secondaryButton.Flyout;
            var pickItem = (MenuFlyoutItem)menu.Items[0];
            pickItem.Text = Strings.Get("WheelApp_PickApp");
            // The lambda captures the menu button, which anchors the application list, and the
            // draft that the chosen application is written to.
            pickItem.Click += (_, _) => ShowRunningApps(secondaryButton, draft);
            var cancelItem = (MenuFlyoutItem)menu.Items[1];
            cancelItem.Text = Strings.Get("WheelApp_Cancel");
            cancelItem.Click += OnDraftCancelClick;
            return row;
        }

        /// <summary>Lists the running applications; choosing one sets the draft's process and path.</summary>
        private static void ShowRunningApps(FrameworkElement anchor, WheelAppDraftItem draft)
        {
            // A new flyout is built on each call, with one item per application returned by
            // GetVisibleApps. If that call returns no applications, an empty flyout is shown.
            var flyout = new MenuFlyout();
            foreach (var app in RunningAppsService.GetVisibleApps())
            {
                var icon = new ImageIcon();
                // The icon is bound rather than copied, because LoadIconAsync below is started
                // without awaiting it.
                icon.SetBinding(ImageIcon.SourceProperty, CreateBinding(app, nameof(RunningApp.Icon)));
                var item = new MenuFlyoutItem { Text = $"{app.Title} ({app.Process})", Icon = icon };
                // Each click handler captures its own app, so choosing an item passes that app's
                // process and path to the draft.
                item.Click += (_, _) => draft.SetApp(app.Process, app.Path);
                flyout.Items.Add(item);
                _ = app.LoadIconAsync();
            }
            flyout.ShowAt(anchor);
        }

        private void OnRuleEditClick(object sender, RoutedEventArgs e)
        {
            // Clicking flips IsEditing on the rule. A sender whose Tag is not a rule does nothing.
            if (((FrameworkElement)sender).Tag is WheelAppRuleItem rule) rule.IsEditing = !rule.IsEditing;
        }

        /// <summary>
        /// The as cast yields null when Tag is not a rule, and that null is what RemoveWheelRule
        /// receives. The commit and cancel handlers below follow the same pattern.
        /// </summary>
        private void OnRuleDeleteClick(object sender, RoutedEventArgs e)
            => ViewModel.RemoveWheelRule(((FrameworkElement)sender).Tag as WheelAppRuleItem);

        private void OnDraftCommitClick(object sender, RoutedEventArgs e)
            => ViewModel.CommitWheelDraft(((FrameworkElement)sender).Tag as WheelAppDraftItem);

        private void OnDraftCancelClick(object sender, RoutedEventArgs e)
            => ViewModel.CancelWheelDraft(((FrameworkElement)sender).Tag as WheelAppDraftItem);

        /// <summary>Shows the section of the chosen page.</summary>
        private void OnNavigationSelectionChanged(NavigationView sender, NavigationViewSelectionChangedEventArgs args)
        {
            // Only items whose Tag is an int are handled, and that int is the index of the section
            // child to show.
            if (args.SelectedItem is not NavigationViewItem { Tag: int page }) return;
            var sections = (Grid)sender.Content;
            // Every other child of the content grid is collapsed, so one section is visible when
            // page is in range. For example, with three sections and page 3, all three are hidden.
            for (var i = 0; i < sections.Children.Count; i++)
                sections.Children[i].Visibility = i == page ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>The key button waits for the next key; Escape cancels.</summary>
        private void OnKeyButtonClick(object sender, RoutedEventArgs e)
        {
            var button = (Button)sender;
            button.Content = Strings.Get("Key_Capture");
            // Removing the handler before adding it keeps repeated clicks from attaching it twice,
            // which would run the capture twice for one key.
            button.PreviewKeyDown -= OnCaptureKeyDown;
            button.PreviewKeyDown += OnCaptureKeyDown;
        }

        private void OnCaptureKeyDown(object sender, KeyRoutedEventArgs e)
        {
            var button = (Button)sender;
            // The handler detaches itself so that each click takes only one key. Marking the event
            // handled stops the key from going any further.
            button.PreviewKeyDown -= OnCaptureKeyDown;
            e.Handled = true;
            // Any button other than SlowKeyButton is treated as the fast key button.
            var slow = button == SlowKeyButton;
            // Escape stores nothing. Any other key is normalized and then stored as the slow or
            // the fast key.
            if (e.Key != Windows.System.VirtualKey.Escape)
            {
                var vk = VirtualKeys.Normalize((int)e.Key);
                if (slow) ViewModel.SetSlowKey(vk);
                else ViewModel.SetFastKey(vk);
            }
            // The prompt replaced the bound key name, so the binding is set again.
            BindOneWay(button, ContentControl.ContentProperty, slow ? nameof(SettingsViewModel.SlowKeyName) : nameof(SettingsViewModel.FastKeyName));
        }
    }
}
