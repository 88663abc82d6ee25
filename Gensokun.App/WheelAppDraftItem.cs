/*
 * Holds an App Settings row the user can edit before picking a process. Reverse and Inertia start
 * from the constructor flag. SetApp stores the path and process name, which enables CanCommit and
 * replaces the placeholder text, and then starts loading the icon without waiting for it. Each
 * setter returns early when the value is unchanged, and otherwise raises PropertyChanged for
 * itself and for every property derived from it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Gensokun.Core.Engine;
using Microsoft.UI.Xaml.Media;

namespace Gensokun.App;

/// <summary>
/// A committable App Settings row before a process is chosen. Process stays empty until SetApp is called.
/// </summary>
public sealed class WheelAppDraftItem : INotifyPropertyChanged
{
    private string _process = "";
    private bool _reverse;
    private bool _inertia;
    public string Path { get; private set; } = "";
    /// <summary>
    /// Holds the 1-based amount, not the slider position; ScrollIndex converts between the two.
    /// </summary>
    private int _scrollAmount = WheelScroll.DefaultAmount;
    private ImageSource? _icon;

    public WheelAppDraftItem(bool defaultOn)
    {
        _reverse = defaultOn;
        _inertia = defaultOn;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public string Process
    {
        get => _process;
        private set
        {
            if (_process == value)
            {
                return;
            }
            _process = value;
            Raise(nameof(Process));
            Raise(nameof(ProcessDisplay));
            Raise(nameof(CanCommit));
        }
    }

    /// <summary>
    /// An empty process shows the localized placeholder; Strings.Get returns the key itself if the
    /// resource is missing.
    /// </summary>
    public string ProcessDisplay => !string.IsNullOrEmpty(_process)
        ? _process
        : Strings.Get("WheelApp_NamePlaceholder");

    public bool CanCommit => !string.IsNullOrEmpty(_process);

    public bool Reverse
    {
        get => _reverse;
        set
        {
            if (_reverse == value)
            {
                return;
            }
            _reverse = value;
            Raise(nameof(Reverse));
        }
    }

    public bool Inertia
    {
        get => _inertia;
        set
        {
            if (_inertia == value)
            {
                return;
            }
            _inertia = value;
            Raise(nameof(Inertia));
        }
    }

    public int ScrollAmount => _scrollAmount;

    public double ScrollIndex
    {
        get => Math.Clamp(_scrollAmount, 1, 5) - 1;
        set
        {
            // Rounds the slider value, clamps it to 0-4 and stores it 1-based: 2.6 rounds to 3,
            // which is stored as 4, and -1 clamps to 0, which is stored as 1.
            int amount = Math.Clamp((int)Math.Round(value), 0, 4) + 1;
            if (_scrollAmount == amount)
            {
                return;
            }
            _scrollAmount = amount;
            Raise(nameof(ScrollIndex));
        }
    }

    public ImageSource? Icon
    {
        get => _icon;
        private set
        {
            _icon = value;
            Raise(nameof(Icon));
        }
    }

    public void SetApp(string process, string path)
    {
        // Path is assigned before Process so that LoadIconAsync reads the new path; a null process
        // stays empty and keeps CanCommit false.
        Path = path ?? "";
        Process = process ?? "";
        // The icon load is not awaited, so Icon changes later, when AppIconLoader finishes.
        _ = LoadIconAsync();
    }

    private async Task LoadIconAsync()
    {
        Icon = await AppIconLoader.TryLoadAsync(Path, 32u);
    }

    private void Raise([CallerMemberName] string? name = null)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
}
