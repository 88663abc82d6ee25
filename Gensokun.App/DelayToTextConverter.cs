/*
 * One-way binding converter that formats a numeric delay through Strings.Format with the
 * MagnifierDelay_Value key. Converting back is not supported.
 */
using Microsoft.UI.Xaml.Data;

namespace Gensokun.App;

public sealed class DelayToTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
        => Strings.Format("MagnifierDelay_Value", System.Convert.ToDouble(value));

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
