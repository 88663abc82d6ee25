using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.XamlTypeInfo;

namespace Gensokun.App;

/// <summary>What App.xaml and its generated code would give a WinUI app that has no XAML.</summary>
public partial class App : IXamlMetadataProvider
{
    private readonly XamlControlsXamlMetaDataProvider _controlsMetadata = new();

    private void InitializeComponent()
    {
        // The WinUI control styles.
        Resources = new ResourceDictionary { MergedDictionaries = { new XamlControlsResources() } };
    }

    public IXamlType GetXamlType(Type type) => _controlsMetadata.GetXamlType(type);
    public IXamlType GetXamlType(string fullName) => _controlsMetadata.GetXamlType(fullName);
    public XmlnsDefinition[] GetXmlnsDefinitions() => _controlsMetadata.GetXmlnsDefinitions();
}
