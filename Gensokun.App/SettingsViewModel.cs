/*
 * Backs the settings window: every property reads from SettingsService.Current and writes through
 * Update, which calls SettingsService.Update only when the value really differs. When the service
 * raises Changed, OnSettingsChanged marshals to the UI thread and raises PropertyChanged with an
 * empty name, so every binding refreshes, including derived enable flags. Slider and radio-button
 * indexes map onto fixed tables of stored values. Wheel app rules live in two collections: saved
 * rules rebuilt from settings, and drafts that become rules on commit.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.UI.Dispatching;
using Gensokun.App.Shell;
using Gensokun.Core.Engine;
using Gensokun.Core.Input;
using Gensokun.Core.Settings;

namespace Gensokun.App;

/// <summary>
/// 拡大鏡の対象モニターの選択肢。
/// </summary>
public sealed record MonitorOption(string Id, string Label);

/// <summary>設定ウィンドウの状態と、各設定項目への書き込み口。</summary>
public sealed class SettingsViewModel : INotifyPropertyChanged
{
    private readonly SettingsService _settings;
    /// <summary>
    /// Taken from the constructing thread, so the view model must be created on the thread that
    /// owns the bound UI.
    /// </summary>
    private readonly DispatcherQueue _dispatcher;

    // 窓端減速の閾値の段。
    // WindowEdgeSlowThreshold は自由な整数だが、設定 UI はこの段階で出す。
    private static readonly int[] WindowEdgeSlowThresholds = [100, 500, 1000, 2000];
    /// <summary>
    /// Index order matches WheelScopeIndex; position 0 (Off) is also the fallback for a stored
    /// scope not in the table.
    /// </summary>
    private static readonly WheelScope[] WheelScopes =
        [WheelScope.Off, WheelScope.Exclude, WheelScope.Include];
    /// <summary>
    /// Positions for MagnifierZoomIndex; a stored zoom missing here reads as index 0, that is 2.
    /// </summary>
    private static readonly int[] MagnifierZooms = [2, 4, 8, 16, 32];
    private static readonly string[] LanguageCodes = ["", "ja", "en-US"];

    // 拡大鏡の全画面サイズ
    private const int MagnifierSizeFull = 3;

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>保存済みのホイールルール一覧。</summary>
    public ObservableCollection<WheelAppRuleItem> WheelAppRuleItems { get; } = [];

    /// <summary>新規追加中のドラフト一覧。</summary>
    public ObservableCollection<WheelAppDraftItem> WheelAppDrafts { get; } = [];

    public ObservableCollection<MonitorOption> MagnifierTargetMonitors { get; } = [];

    public SettingsViewModel(SettingsService settings)
    {
        _settings = settings;
        _dispatcher = DispatcherQueue.GetForCurrentThread();
        // Subscribed before RefreshMonitors, which may itself save a corrected monitor id and so
        // trigger a change notification.
        _settings.Changed += OnSettingsChanged;
        RefreshMonitors();
        RebuildWheelRuleItems();
    }

    /// <summary>
    /// Each getter reads SettingsService.Current at call time rather than a cached copy.
    /// </summary>
    private AppSettings S => _settings.Current;

    // ----- 減速（Slow）-----
    public bool MasterEnabled
    {
        get => S.Enabled; set => Update(S.Enabled != value, s => s.Enabled = value);
    }

    public bool SlowEnabled
    {
        get => S.Slow.Enabled; set => Update(S.Slow.Enabled != value, s => s.Slow.Enabled = value);
    }
    public double SlowSpeed
    {
        get => S.Slow.Speed;
        // Rounding before the comparison means a slider value of 4.6 stores 5, and moving from 5
        // to 5.2 saves nothing.
        set { var v = (int)Math.Round(value); Update(S.Slow.Speed != v, s => s.Slow.Speed = v); }
    }
    public bool SlowToggleMode
    {
        get => S.Slow.ToggleMode; set => Update(S.Slow.ToggleMode != value, s => s.Slow.ToggleMode = value);
    }

    // ----- ウィンドウ端での減速 -----
    public bool WindowEdgeSlowEnabled
    {
        get => S.WindowEdgeSlowEnabled;
        set => Update(S.WindowEdgeSlowEnabled != value, s => s.WindowEdgeSlowEnabled = value);
    }

    /// <summary>本体が有効なときだけ窓端減速を設定できる。</summary>
    public bool WindowEdgeSlowAvailable => S.Enabled;

    /// <summary>距離感度（窓端から何単位で「内側扱い」とするか）。4段のスライダー。</summary>
    public double WindowEdgeSlowThresholdIndex
    {
        get
        {
            // 保存値が段に無い値でも、いちばん近い段を指す。
            int best = 0;
            // The strict less-than keeps the lower step on ties. A stored 700 has distances 600,
            // 200, 300 and 1300, giving index 1 (500); a stored 750 ties 500 and 1000 and also
            // gives index 1.
            for (int i = 1; i < WindowEdgeSlowThresholds.Length; i++)
                if (Math.Abs(WindowEdgeSlowThresholds[i] - S.WindowEdgeSlowThreshold)
                    < Math.Abs(WindowEdgeSlowThresholds[best] - S.WindowEdgeSlowThreshold))
                    best = i;
            return best;
        }
        set
        {
            // Out-of-range slider values clamp: 3.7 rounds to 4, clamps to 3, and stores 2000.
            int i = Math.Clamp((int)Math.Round(value), 0, WindowEdgeSlowThresholds.Length - 1);
            int v = WindowEdgeSlowThresholds[i];
            Update(S.WindowEdgeSlowThreshold != v, s => s.WindowEdgeSlowThreshold = v);
        }
    }

    // ----- 減速キー（Slow）-----
    public int? SlowVKey => S.Slow.VKey;
    /// <summary>
    /// Used both when no key is bound and when KeyNames has no name for the code.
    /// </summary>
    public string SlowKeyName => KeyNames.GetName(S.Slow.VKey) ?? Strings.Get("Common_None");

    /// <summary>KeyCaptureBox からの確定値。</summary>
    public void SetSlowKey(int? vk) =>
        Update(S.Slow.VKey != vk, s => s.Slow.VKey = vk);

    // ----- 加速（Fast）-----
    public bool FastEnabled
    {
        get => S.Fast.Enabled; set => Update(S.Fast.Enabled != value, s => s.Fast.Enabled = value);
    }
    public double FastSpeed
    {
        get => S.Fast.Speed;
        set { var v = (int)Math.Round(value); Update(S.Fast.Speed != v, s => s.Fast.Speed = v); }
    }
    public bool FastToggleMode
    {
        get => S.Fast.ToggleMode; set => Update(S.Fast.ToggleMode != value, s => s.Fast.ToggleMode = value);
    }
    public int? FastVKey => S.Fast.VKey;
    public string FastKeyName => KeyNames.GetName(S.Fast.VKey) ?? Strings.Get("Common_None");
    public void SetFastKey(int? vk) => Update(S.Fast.VKey != vk, s => s.Fast.VKey = vk);

    // ----- ブースト・ホイール -----

    public int BoostLevel
    {
        get => S.BoostLevel;
        // 負の値は無視する
        set => Update(value >= 0 && S.BoostLevel != value, s => s.BoostLevel = value);
    }

    public bool WheelChangeEnabled
    {
        get => S.WheelSpeedChangeEnabled;
        set => Update(S.WheelSpeedChangeEnabled != value, s => s.WheelSpeedChangeEnabled = value);
    }
    public bool WheelDirectionReversed
    {
        get => S.WheelDirectionReversed;
        set => Update(S.WheelDirectionReversed != value, s => s.WheelDirectionReversed = value);
    }
    public bool WheelInertiaEnabled
    {
        get => S.WheelInertiaEnabled;
        set => Update(S.WheelInertiaEnabled != value, s => s.WheelInertiaEnabled = value);
    }

    public double WheelScrollAmountIndex
    {
        // The stored amount is normalized, clamped to 1..5 and shifted to 0..4. The setter
        // reverses this: a slider value of 2.4 rounds to 2 and stores 3.
        get => Math.Clamp(WheelScroll.Normalize(S.WheelScrollAmount), 1, 5) - 1;
        set { int v = Math.Clamp((int)Math.Round(value), 0, 4) + 1; Update(S.WheelScrollAmount != v, s => s.WheelScrollAmount = v); }
    }

    public int WheelScopeIndex
    {
        // IndexOf gives -1 for an unknown stored scope, which falls back to 0 (Off).
        get { int i = Array.IndexOf(WheelScopes, S.WheelAppScope); return i >= 0 ? i : 0; }
        set
        {
            // RadioButtons の再グループ由来の SelectionChanged(-1) は無視する
            if (value < 0 || value >= WheelScopes.Length) return;
            Update(S.WheelAppScope != WheelScopes[value], s => s.WheelAppScope = WheelScopes[value]);
        }
    }

    /// <summary>全体適用トグルは、本体OFFまたはアプリ特例モードのとき無効にする。</summary>
    public bool WheelGlobalTogglesEnabled =>
        S.Enabled && S.WheelAppScope != WheelScope.Include;

    /// <summary>
    /// The app list is editable only while the master switch is on and the scope is Exclude or
    /// Include.
    /// </summary>
    public bool WheelAppListEnabled =>
        S.Enabled && S.WheelAppScope != WheelScope.Off;

    /// <summary>
    /// Off has no list, so the header is empty.
    /// </summary>
    public string WheelScopeListHeader => S.WheelAppScope switch
    {
        WheelScope.Exclude => Strings.Get("WheelScope_ListHeaderExclude"),
        WheelScope.Include => Strings.Get("WheelScope_ListHeaderInclude"),
        _ => "",
    };

    public bool WheelRuleListEmpty => WheelAppRuleItems.Count == 0;

    public void AddWheelDraft()
    {
        // A draft created in Include mode starts with reverse set to true.
        bool reverse = S.WheelAppScope == WheelScope.Include;
        WheelAppDrafts.Add(new WheelAppDraftItem(reverse));
    }

    public void CancelWheelDraft(WheelAppDraftItem? draft)
    {
        if (draft == null) return;
        WheelAppDrafts.Remove(draft);
    }

    public void CommitWheelDraft(WheelAppDraftItem? draft)
    {
        if (draft == null) return;
        // A blank or whitespace-only process name leaves the draft open and saves nothing.
        string process = (draft.Process ?? "").Trim();
        if (process.Length == 0) return;

        // Removal and addition happen inside one settings update, so there is at most one rule per
        // process name. Committing "chrome.exe" replaces a saved "Chrome.exe", and the new rule
        // goes to the end of the list.
        _settings.Update(s =>
        {
            // 同一プロセス名の既存ルールは置き換える
            s.WheelAppRules.RemoveAll(r =>
                string.Equals(r.Process, process, StringComparison.OrdinalIgnoreCase));
            s.WheelAppRules.Add(new WheelAppRule
            {
                Process = process,
                Reverse = draft.Reverse,
                Inertia = draft.Inertia,
                ScrollAmount = draft.ScrollAmount,
                Path = draft.Path,
            });
        });
        // The draft is removed only after the save; the rebuild then shows the committed rule as a
        // saved item.
        WheelAppDrafts.Remove(draft);
        RebuildWheelRuleItems();
    }

    public void RemoveWheelRule(WheelAppRuleItem? item)
    {
        if (item == null) return;
        // Removes every saved rule whose process name matches, ignoring case.
        _settings.Update(s =>
            s.WheelAppRules.RemoveAll(r =>
                string.Equals(r.Process, item.Process, StringComparison.OrdinalIgnoreCase)));
        RebuildWheelRuleItems();
    }

    /// <summary>
    /// 保存済みアプリルールから一覧を組み直し、各行のアイコンを読み込む。
    /// </summary>
    private void RebuildWheelRuleItems()
    {
        // Items are recreated rather than updated, so earlier item objects are discarded. Each new
        // item gets PersistWheelRule as its callback, so edits on a row are written back.
        WheelAppRuleItems.Clear();
        foreach (var rule in S.WheelAppRules)
        {
            var item = new WheelAppRuleItem(
                rule.Process, rule.Reverse, rule.Inertia, rule.ScrollAmount, rule.Path,
                PersistWheelRule);
            WheelAppRuleItems.Add(item);
            item.LoadIconAsync();
        }
        // Clearing and refilling the collection does not notify this derived property, so it is
        // raised here.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(WheelRuleListEmpty)));
    }

    private void PersistWheelRule(WheelAppRuleItem item)
    {
        // The rule is found by process name; if none matches, nothing is written. Only Reverse,
        // Inertia and ScrollAmount are copied, and Path stays as saved.
        _settings.Update(s =>
        {
            var rule = s.WheelAppRules.FirstOrDefault(r =>
                string.Equals(r.Process, item.Process, StringComparison.OrdinalIgnoreCase));
            if (rule == null) return;
            rule.Reverse = item.Reverse;
            rule.Inertia = item.Inertia;
            rule.ScrollAmount = item.ScrollAmount;
        });
    }

    // Expander の開閉状態
    public bool SlowExpanderExpanded
    {
        get => S.SlowExpanderExpanded; set => Update(S.SlowExpanderExpanded != value, s => s.SlowExpanderExpanded = value);
    }
    public bool WindowEdgeSlowExpanderExpanded
    {
        get => S.WindowEdgeSlowExpanderExpanded; set => Update(S.WindowEdgeSlowExpanderExpanded != value, s => s.WindowEdgeSlowExpanderExpanded = value);
    }
    public bool FastExpanderExpanded
    {
        get => S.FastExpanderExpanded; set => Update(S.FastExpanderExpanded != value, s => s.FastExpanderExpanded = value);
    }
    public bool MagnifierExpanderExpanded
    {
        get => S.MagnifierExpanderExpanded; set => Update(S.MagnifierExpanderExpanded != value, s => s.MagnifierExpanderExpanded = value);
    }

    // ----- 拡大鏡（Magnifier）-----
    public bool MagnifierEnabled
    {
        get => S.MagnifierEnabled; set => Update(S.MagnifierEnabled != value, s => s.MagnifierEnabled = value);
    }

    public int MagnifierZoomIndex
    {
        get { int i = Array.IndexOf(MagnifierZooms, S.MagnifierZoom); return i >= 0 ? i : 0; }
        set
        {
            if (value < 0 || value >= MagnifierZooms.Length) return;
            int zoom = MagnifierZooms[value];
            Update(S.MagnifierZoom != zoom, s => s.MagnifierZoom = zoom);
        }
    }

    public int MagnifierSizeIndex
    {
        // Stored sizes outside 0..3 read as the nearest bound; 3 is full screen.
        get => Math.Clamp(S.MagnifierSize, 0, MagnifierSizeFull);
        set
        {
            // RadioButtons の再グループ由来の SelectionChanged(-1) は無視する
            if (value < 0 || value > MagnifierSizeFull) return;
            Update(S.MagnifierSize != value, s => s.MagnifierSize = value);
        }
    }

    public bool MagnifierShapeRectangular
    {
        // An unset shape (null) reads as circular.
        get => S.MagnifierRectangular ?? false;
        // The comparison is on bool?, so null != false is true and the first write of false stores
        // an explicit false.
        set => Update(S.MagnifierRectangular != value, s => s.MagnifierRectangular = value);
    }

    public bool MagnifierShapeCircular => !MagnifierShapeRectangular;

    /// <summary>形の指定は Full では無意味。</summary>
    public bool MagnifierShapeEnabled => S.MagnifierEnabled && S.MagnifierSize != MagnifierSizeFull;

    public int MagnifierTargetMonitorIndex
    {
        get
        {
            // Returns -1 when the stored id is not among the listed monitors, leaving no item
            // selected.
            for (int i = 0; i < MagnifierTargetMonitors.Count; i++)
                if (string.Equals(MagnifierTargetMonitors[i].Id, S.MagnifierPreferredMonitorId,
                    StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }
        set
        {
            if (value < 0 || value >= MagnifierTargetMonitors.Count) return;
            string id = MagnifierTargetMonitors[value].Id;
            Update(!string.Equals(S.MagnifierPreferredMonitorId, id, StringComparison.OrdinalIgnoreCase),
                s => s.MagnifierPreferredMonitorId = id);
        }
    }

    /// <summary>対象モニターは全画面のときだけ使う。</summary>
    public bool MagnifierTargetMonitorEnabled =>
        S.MagnifierEnabled && S.MagnifierSize == MagnifierSizeFull
        && MagnifierTargetMonitors.Count > 0;

    /// <summary>
    /// 接続中のモニターを再列挙する。アクティブでないもの・プライマリは除く。
    /// </summary>
    public void RefreshMonitors()
    {
        // Only non-primary monitors are offered, ordered by their Number.
        var secondary = DisplayMonitorService.GetActiveMonitors()
            .Where(m => !m.IsPrimary)
            .OrderBy(m => m.Number)
            .Select(m => new MonitorOption(m.Id, m.Label))
            .ToArray();

        MagnifierTargetMonitors.Clear();
        foreach (var m in secondary) MagnifierTargetMonitors.Add(m);

        // With no secondary monitor the stored id is kept as it is. When the stored id is missing,
        // the first monitor is saved and the method returns early, leaving the Changed handler to
        // refresh every binding.
        if (secondary.Length > 0 && !secondary.Any(m => string.Equals(
            m.Id, S.MagnifierPreferredMonitorId, StringComparison.OrdinalIgnoreCase)))
        {
            // 保存値が見つからなければ先頭のモニターへ切り替えて保存し直す
            _settings.Update(s => s.MagnifierPreferredMonitorId = secondary[0].Id);
            return;
        }

        // Replacing the list alone does not change settings, so these two dependent properties are
        // raised by hand.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(MagnifierTargetMonitorIndex)));
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(MagnifierTargetMonitorEnabled)));
    }

    public double MagnifierDelaySeconds
    {
        get => S.MagnifierDelayMs / 1000.0;
        set
        {
            // ミリ秒で保存し秒で表示する（0.1 秒単位に丸める）
            int ms = Math.Clamp((int)Math.Round(value * 10) * 100, 0, 2000);
            Update(S.MagnifierDelayMs != ms, s => s.MagnifierDelayMs = ms);
        }
    }

    /// <summary>スタートアップ登録は切り替え時に実際に操作する。</summary>
    public bool RunAtStartup
    {
        get => S.RunAtStartup;
        // The setter starts the asynchronous registration and returns at once; the getter shows
        // the old value until it finishes.
        set => SetRunAtStartupAsync(value);
    }

    private async Task SetRunAtStartupAsync(bool enabled)
    {
        if (S.RunAtStartup == enabled) return;
        // The stored value follows what ApplyAsync returns, not what was requested.
        bool actual = await StartupService.ApplyAsync(enabled, true);
        Update(S.RunAtStartup != actual, s => s.RunAtStartup = actual);
        // Raised even when nothing was saved, so a toggle the UI flipped returns to the stored
        // state.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RunAtStartup)));
    }

    /// <summary>表示言語: 0=システムの設定に従う→空文字、1=日本語→"ja"、2=英語→"en-US"。</summary>
    public int LanguageIndex
    {
        // A null language counts as "", that is, follow the system.
        get { int i = Array.IndexOf(LanguageCodes, S.Language ?? ""); return i >= 0 ? i : 0; }
        set
        {
            if (value < 0 || value >= LanguageCodes.Length) return;
            // A null stored language differs from "", so choosing index 0 then saves an explicit
            // empty string.
            Update(S.Language != LanguageCodes[value], s => s.Language = LanguageCodes[value]);
        }
    }

    /// <summary>この起動で読み込んでいる言語と、保存された言語が食い違っているか。</summary>
    public bool LanguageChangePending => (S.Language ?? "") != Strings.CurrentLanguage;

    /// <summary>
    /// Central write gate: skipping unchanged values avoids saving and avoids a change
    /// notification.
    /// </summary>
    private void Update(bool changed, Action<AppSettings> mutate)
    {
        if (changed) _settings.Update(mutate);
    }

    /// <summary>
    /// The argument is ignored; the getters re-read Current through S.
    /// </summary>
    private void OnSettingsChanged(AppSettings _)
    {
        // UI スレッド以外からの通知はディスパッチャーへ回す
        if (_dispatcher.HasThreadAccess) RaiseAllChanged();
        else _dispatcher.TryEnqueue(RaiseAllChanged);
    }

    /// <summary>
    /// An empty property name tells the bindings that every property may have changed, which also
    /// covers the derived flags such as WheelGlobalTogglesEnabled.
    /// </summary>
    private void RaiseAllChanged() =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
}
