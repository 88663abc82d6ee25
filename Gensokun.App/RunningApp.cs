/*
 * Holds a running application's title, process and path, and loads its icon asynchronously,
 * raising PropertyChanged so bound views show the icon once it arrives.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Media;

namespace Gensokun.App;

public sealed class RunningApp : INotifyPropertyChanged
{
    private ImageSource? _icon;

    public RunningApp(string title, string process, string path)
    {
        Title = title; Process = process; Path = path;
    }

    public event PropertyChangedEventHandler? PropertyChanged;
    public string Title { get; }
    public string Process { get; }
    public string Path { get; }
    public ImageSource? Icon
    {
        get => _icon;
        private set { _icon = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Icon))); }
    }

    /// <summary>
    /// Requests an icon of size 32 for Path. Icon is assigned and change-notified even if the
    /// loader's result is null.
    /// </summary>
    public async Task LoadIconAsync()
        => Icon = await AppIconLoader.TryLoadAsync(Path, 32u);
}
