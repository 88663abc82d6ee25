// Stand-in for SettingsCard of CommunityToolkit.WinUI.Controls.SettingsControls, which the package
// source does not serve: a plain card with the members the App uses (Header, Description, Content).
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace CommunityToolkit.WinUI.Controls;

/// <summary>A row with a header and a description on the left and its content on the right.</summary>
public partial class SettingsCard : ContentControl
{
    private readonly ContentPresenter _header = new();
    private readonly ContentPresenter _description = new() { Opacity = 0.7, FontSize = 12 };
    private readonly ContentPresenter _content = new() { VerticalAlignment = VerticalAlignment.Center };

    public SettingsCard()
    {
        HorizontalContentAlignment = HorizontalAlignment.Stretch;
        var text = new StackPanel { VerticalAlignment = VerticalAlignment.Center, Children = { _header, _description } };
        Grid.SetColumn(_content, 1);
        base.Content = new Grid
        {
            Padding = new Thickness(16, 12, 16, 12),
            ColumnSpacing = 12,
            ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition { Width = GridLength.Auto } },
            Children = { text, _content },
        };
    }

    public object? Header { get => _header.Content; set => _header.Content = value; }
    public object? Description { get => _description.Content; set => _description.Content = value; }
    /// <summary>The control shown at the card's right.</summary>
    public new object? Content { get => _content.Content; set => _content.Content = value; }
}
