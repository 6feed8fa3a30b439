/*
 * Keeps a serializable list of named option sets, each tied to a numbered file "OptionsData_N.xml"
 * in the config directory, and tracks which one is current. Adding and removing entries change
 * only the list, and SynchronizeConfigFiles must be called afterwards to create or delete the
 * files on disk. A CurrentIndex of -1 and an empty list both resolve to the unnamed default entry,
 * which uses file number 0. Changes of CurrentIndex are announced through PropertyChanged, on the
 * given synchronization context when one was supplied.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 名前を付けた動作設定の一覧。各エントリは設定名と動作設定ファイル名の組です。
/// 一覧が空の間は、名前のない既定のエントリが現在の設定になります。
/// </summary>
[Obfuscation(Exclude = true)]
[DataContract]
public class OptionsTable : INotifyPropertyChanged
{
    private string appId;
    private string configDirectory;
    /// <summary>
    /// When set, notifications go through Send, so the CurrentIndex setter returns only after the
    /// handlers have run on that context.
    /// </summary>
    private SynchronizationContext? synchronizationContext;
    private int currentIndex = -1;

    /// <summary>
    /// コンストラクタ。
    /// </summary>
    /// <param name="appId">アプリケーションID</param>
    /// <param name="configDirectory">動作設定ファイルのディレクトリ</param>
    /// <param name="synchronizationContext">変更通知を発生させる同期コンテキスト。null なら変更したスレッドで発生します</param>
    public OptionsTable(string appId, string configDirectory, SynchronizationContext? synchronizationContext)
    {
        this.appId = appId;
        this.configDirectory = configDirectory;
        this.synchronizationContext = synchronizationContext;
        this.Options = new BindingList<OptionsEntry>();
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>アプリケーションID</summary>
    public string AppId => this.appId;

    /// <summary>設定の一覧</summary>
    [DataMember]
    public BindingList<OptionsEntry> Options { get; private set; }

    /// <summary>
    /// 現在の設定のインデックス。-1 は名前のない既定の設定です。変わると PropertyChanged が発生します。
    /// </summary>
    [DataMember]
    public int CurrentIndex
    {
        get => this.currentIndex;
        set
        {
            // Setting the same index again raises no notification.
            if (this.currentIndex == value) return;

            // The field is written before notifying, so handlers that read CurrentIndex or
            // CurrentConfig already see the new value.
            this.currentIndex = value;
            if (this.synchronizationContext != null)
                this.synchronizationContext.Send(_ => this.onCurrentIndexChanged(), null);
            else
                this.onCurrentIndexChanged();
        }
    }

    /// <summary>
    /// 最後に割り当てた動作設定ファイルの番号。既定のエントリは 0 番です。
    /// </summary>
    [DataMember]
    public int LatestFileNumber { get; set; }

    /// <summary>
    /// 現在の設定のエントリ。一覧が空か、名前のある設定を選んでいなければ名前のない既定のエントリです。
    /// </summary>
    public OptionsEntry CurrentConfig
        => this.Options.Count == 0 || this.CurrentIndex < 0 ? new OptionsEntry(string.Empty, configFileName(0)) : this.Options[this.CurrentIndex];

    /// <summary>
    /// 新しい番号の動作設定ファイルでエントリを追加します。ファイルは <see cref="SynchronizeConfigFiles"/> で作られます。
    /// </summary>
    /// <param name="optionsName">設定名</param>
    /// <returns>追加した場合 true。名前が空か、同じ名前がすでにある場合 false</returns>
    public bool AddOptionsTableEntry(string optionsName)
    {
        // Names are compared exactly, so "A" and "a" are separate entries; null, empty and
        // whitespace-only names are refused before the counter moves.
        if (string.IsNullOrWhiteSpace(optionsName) || this.Options.Any(entry => entry.OptionsName == optionsName)) return false;

        // The counter only grows and numbers are not reused after removal; e.g. with
        // LatestFileNumber 3, adding "B" gives 4 and "OptionsData_4.xml". Starting from 0, the
        // first added entry gets 1, so no entry shares the default's file 0.
        this.LatestFileNumber++;
        this.Options.Add(new OptionsEntry(optionsName, configFileName(this.LatestFileNumber)));
        return true;
    }

    /// <summary>
    /// エントリを削除します。ファイルは <see cref="SynchronizeConfigFiles"/> で削除されます。
    /// </summary>
    /// <param name="optionsName">設定名</param>
    /// <returns>削除した場合 true。その名前がない場合と、現在の設定の場合 false</returns>
    public bool RemoveOptionsTableEntry(string optionsName)
    {
        // FindIndex needs a List, so the BindingList is copied; the first entry with that name is
        // the one found.
        var index = this.Options.ToList().FindIndex(entry => entry.OptionsName == optionsName);
        // Refusing the current entry keeps its file from being deleted by the next
        // synchronization.
        if (index < 0 || index == this.CurrentIndex) return false;

        this.Options.RemoveAt(index);
        return true;
    }

    /// <summary>
    /// 動作設定ファイルを一覧に合わせます。ファイルのないエントリには現在の設定ファイルを写し、
    /// どのエントリのものでもない動作設定ファイル (既定のエントリのものを除く) は削除します。
    /// </summary>
    public void SynchronizeConfigFiles()
    {
        // New entries start as copies of the current settings file, so that file must exist by
        // this point; entries that already have a file are not overwritten.
        var currentFilePath = Path.Combine(this.configDirectory, this.CurrentConfig.FileName);
        foreach (var entry in this.Options)
        {
            var filePath = Path.Combine(this.configDirectory, entry.FileName);
            if (!File.Exists(filePath)) File.Copy(currentFilePath, filePath);
        }

        // File 0 is added by hand because the default entry is never in Options.
        var usedFileNames = this.Options.Select(entry => entry.FileName).Concat(new[] { configFileName(0) });
        // The pattern "OptionsData_*.xml" limits deletion to option files, and other files in the
        // directory are left alone.
        foreach (var filePath in Directory.GetFiles(this.configDirectory, configFileName("*")))
        {
            if (!usedFileNames.Contains(Path.GetFileName(filePath))) File.Delete(filePath);
        }
    }

    /// <summary>
    /// Takes object so one format serves both a number and the "*" wildcard.
    /// </summary>
    private static string configFileName(object number) => $"OptionsData_{number}.xml";

    private void onCurrentIndexChanged()
    {
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.CurrentIndex)));
    }

    /// <summary>
    /// 設定名と動作設定ファイル名の組
    /// </summary>
    [Obfuscation(Exclude = true)]
    [DataContract]
    public class OptionsEntry
    {
        public OptionsEntry(string optionsName, string fileName)
        {
            this.OptionsName = optionsName;
            this.FileName = fileName;
        }

        /// <summary>設定名</summary>
        [DataMember]
        public string OptionsName { get; private set; }

        /// <summary>動作設定ファイル名 (ディレクトリを含まない)</summary>
        [DataMember]
        public string FileName { get; private set; }
    }
}
