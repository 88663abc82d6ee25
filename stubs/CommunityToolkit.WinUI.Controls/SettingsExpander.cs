// Stand-in for SettingsExpander of CommunityToolkit.WinUI.Controls.SettingsControls, which the
// package source does not serve: a card whose Items show below it while IsExpanded is set.
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace CommunityToolkit.WinUI.Controls;

/// <summary>A settings card with a list of further cards that opens and closes.</summary>
public partial class SettingsExpander : ContentControl
{
    public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register(
        nameof(IsExpanded), typeof(bool), typeof(SettingsExpander),
        new PropertyMetadata(false, (d, _) => ((SettingsExpander)d).ShowExpanded()));

    private readonly SettingsCard _card = new();
    private readonly ToggleButton _toggle = new() { Content = new FontIcon { Glyph = "\uE70D", FontSize = 12 }, VerticalAlignment = VerticalAlignment.Center };
    private readonly StackPanel _items = new() { Padding = new Thickness(32, 0, 0, 0), Spacing = 2, Visibility = Visibility.Collapsed };

    public SettingsExpander()
    {
        HorizontalContentAlignment = HorizontalAlignment.Stretch;
        var items = new ObservableCollection<object>();
        items.CollectionChanged += (_, _) =>
        {
            _items.Children.Clear();
            foreach (var item in items) _items.Children.Add((UIElement)item);
        };
        Items = items;
        _toggle.Click += (_, _) => IsExpanded = _toggle.IsChecked == true;
        Grid.SetColumn(_toggle, 1);
        var header = new Grid
        {
            ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition { Width = GridLength.Auto } },
            Children = { _card, _toggle },
        };
        base.Content = new StackPanel { Spacing = 2, Children = { header, _items } };
    }

    public object? Header { get => _card.Header; set => _card.Header = value; }
    public object? Description { get => _card.Description; set => _card.Description = value; }
    /// <summary>The control shown in the header row, usable while collapsed.</summary>
    public new object? Content { get => _card.Content; set => _card.Content = value; }
    /// <summary>The elements shown below the header while expanded.</summary>
    public IList<object> Items { get; }

    public bool IsExpanded
    {
        get => (bool)GetValue(IsExpandedProperty);
        set => SetValue(IsExpandedProperty, value);
    }

    private void ShowExpanded()
    {
        _items.Visibility = IsExpanded ? Visibility.Visible : Visibility.Collapsed;
        _toggle.IsChecked = IsExpanded;
    }
}
