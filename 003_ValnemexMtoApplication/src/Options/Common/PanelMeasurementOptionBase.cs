/*
 * Base panel for the measurement option panels: it keeps WinForms data binding from pushing values
 * into controls before the panel is created, and gives list controls a context of their own so
 * they can still read their item lists. Subclass panels call InitializeControls, add bindings
 * through the AddBinding helpers, then call InitializeBindings. Through those bindings, option
 * range changes reach updateLimitForNumericUpDown, which resets the limits of every NumericUpDown
 * bound to the option or its BeamProfilerConfig. The diameter combo helpers map BeamwidthType to
 * the two fixed positions listed in diameterComboTypes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Valnemex.API.Beams;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.Common.Attributes;

namespace Valnemex.MtoApplication.Options.Common
{
    /// <summary>
    /// 測定オプションパネルの基底クラス。バインディングの補助、単位の付くコントロール、原点のゼロセットを持つ。
    /// </summary>
    public class PanelMeasurementOptionBase : UserControl
    {
        /// <summary>
        /// 単位の表記を持つラベル。単位の変更で表記を書き換える。
        /// </summary>
        private protected Control[] unitLabelControls = Array.Empty<Control>();

        /// <summary>
        /// 単位で桁数・範囲の変わる入力コントロール。<see cref="updateLimitForNumericUpDown"/> の対象外。
        /// </summary>
        private protected NumericUpDown[] uniqueOperationUnitControls = Array.Empty<NumericUpDown>();

        /// <summary>
        /// 編集している測定オプションの名前 (Profile, Angle, Displacement)
        /// </summary>
        private protected string optionName = string.Empty;

        /// <summary>
        /// ビーム径判定の種類の選択肢 (コンボボックスの並び順)。先頭は直径の種類で求めた径、次が D86。
        /// </summary>
        private static readonly BeamwidthType[] diameterComboTypes = new[] { BeamwidthType.D4Sigma, BeamwidthType.D86 };

        #region データバインドの動作 (.NET Framework と同じにする)

        /// <summary>
        /// .NET Framework のバインドは INotifyPropertyChanged でコントロールを更新するが、Mono は更新しないため、
        /// 通知のあったプロパティのバインドを読み直す (<see cref="NotifiedBindingReader"/>)。
        /// </summary>
        public PanelMeasurementOptionBase()
        {
            // This runs inside the base constructor, so it is in place before any subclass
            // constructor body adds its bindings.
            NotifiedBindingReader.Attach(this);
        }

        /// <summary>
        /// .NET Framework はコントロールが作成されてからバインドした値を設定するので、サブクラスはバインドを追加した後に
        /// Format を付け、選択肢を作る。Mono はバインドを追加した時点で値を設定するため、パネルが作成されるまでは
        /// バインディングコンテキストを持たず、値の設定を作成時まで待たせる。
        /// </summary>
        public override BindingContext BindingContext
        {
            // The setter still stores the context, so once the handle exists the getter returns it
            // and pending bindings can read their values.
            get => Created ? base.BindingContext : null;
            set => base.BindingContext = value;
        }

        /// <summary>
        /// 作成前は親のバインディングコンテキストを子コントロールに渡さない (<see cref="BindingContext"/>)。
        /// </summary>
        protected override void OnParentBindingContextChanged(EventArgs e)
        {
            if (Created) base.OnParentBindingContextChanged(e);
        }

        /// <summary>
        /// 一覧をデータソースにするコンボボックスなどは、一覧を読むのにバインディングコンテキストが要るので、自分のものを持たせる。
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // OnControlAdded fires only for direct children, so watchListControls also walks
            // existing grandchildren and subscribes to each control's ControlAdded to catch
            // controls nested in later.
            watchListControls(e.Control);
        }

        private void watchListControls(Control control)
        {
            if (control is ListControl listControl)
            {
                listControl.DataSourceChanged += (sender, e) =>
                {
                    // This applies only before creation; after that the handler does nothing and
                    // the list control keeps whatever context it already has.
                    if (listControl.DataSource != null && !Created) listControl.BindingContext = new BindingContext();
                };
            }
            control.ControlAdded += (sender, e) => watchListControls(e.Control);
            foreach (Control child in control.Controls) watchListControls(child);
        }

        #endregion

        /// <summary>
        /// コントロールの初期化 (共通部分)
        /// </summary>
        protected void InitializeControls(MeasurementOptionBase option)
        {
            if (option is null) throw new ArgumentNullException(nameof(option));

            // "ProfileOption" → "Profile"
            var typeName = option.GetType().Name;
            // For example "DisplacementOption" becomes "Displacement"; a type name without the
            // suffix is kept whole, and a type named just "Option" gives an empty string.
            optionName = typeName.EndsWith("Option") ? typeName.Substring(0, typeName.Length - "Option".Length) : typeName;
        }

        /// <summary>
        /// データバインドの初期化 (共通部分)。露光時間・フレームレートの範囲が変わると入力範囲を更新する。
        /// </summary>
        protected void InitializeBindings(MeasurementOptionBase option)
        {
            // Only the two range properties trigger a limit update; every other property change is
            // ignored here.
            option.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(MeasurementOptionBase.ExposureTimeRange)
                 || e.PropertyName == nameof(MeasurementOptionBase.FrameRateRange))
                {
                    updateLimitForNumericUpDown(option);
                }
            };
        }

        /// <summary>
        /// コントロールの値のプロパティ (NumericUpDown: Value、CheckBox/RadioButton: Checked、それ以外: Text) をバインドする。
        /// </summary>
        protected Binding AddBinding(Control control, object dataSource, string dataMember)
        {
            // Both CheckBox and RadioButton bind Checked; every other control, including ComboBox,
            // falls through to Text.
            var propertyName = control switch
            {
                NumericUpDown => nameof(NumericUpDown.Value),
                CheckBox => nameof(CheckBox.Checked),
                RadioButton => nameof(RadioButton.Checked),
                _ => nameof(Control.Text),
            };
            return control.DataBindings.Add(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// コンボボックスの選択値 (SelectedValue) をバインドする。
        /// </summary>
        protected Binding AddBindingValue(ComboBox comboBox, object dataSource, string dataMember)
        {
            return comboBox.DataBindings.Add(nameof(ComboBox.SelectedValue), dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// コンボボックスの選択位置を列挙値にバインドする。選択肢は列挙値の値の順に、別名を除いて並んでいること。
        /// </summary>
        protected Binding AddBindingSelectedIndex<T>(ComboBox comboBox, object dataSource, string dataMember) where T : struct, Enum
        {
            // Distinct keeps one entry per underlying value, so aliases such as DiameterType's two
            // zero members collapse to one position, and Enum.GetValues orders by value. This is
            // the same sequence enumInfos<T> builds, so item positions and indexes agree.
            var values = Enum.GetValues(typeof(T)).Cast<T>().Distinct().ToArray();
            var binding = new Binding(nameof(ComboBox.SelectedIndex), dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged);
            binding.Format += (sender, e) =>
            {
                if (e.DesiredType != typeof(int) || e.Value is null) return;
                // Enum.ToObject accepts either the enum or its underlying integer; a value not in
                // the list gives IndexOf -1, which means no selection.
                e.Value = Array.IndexOf(values, (T)Enum.ToObject(typeof(T), e.Value));
            };
            binding.Parse += (sender, e) =>
            {
                // 選択なし (-1) の間は値を変えない
                var index = (int)e.Value;
                // With two values, index 1 gives values[1]. Index -1 or anything out of range
                // returns the source's current value, so writing it back leaves the setting
                // unchanged.
                e.Value = (index >= 0 && index < values.Length) ? values[index] : getBoundValue((Binding)sender);
            };
            // The handlers are attached before the binding is added, so the first transfer already
            // converts between value and index.
            comboBox.DataBindings.Add(binding);
            return binding;
        }

        /// <summary>
        /// コントロールの有効・無効をバインドする。
        /// </summary>
        protected Binding AddBindingEnabled(Control control, object dataSource, string dataMember)
        {
            return control.DataBindings.Add(nameof(Control.Enabled), dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// タブコントロールの各ページを、パネルに収まらない内容をスクロールで見られるようにする。
        /// </summary>
        protected void InitializeTabControl(TabControl tabControl)
        {
            foreach (TabPage tabPage in tabControl.TabPages)
            {
                tabPage.AutoScroll = true;
                foreach (var page in tabPage.Controls.OfType<ScrollableControl>())
                {
                    // Only scrollable controls placed directly on a page also scroll; deeper
                    // containers keep their own setting.
                    page.AutoScroll = true;
                }
            }
        }

        /// <summary>
        /// 計測結果の保存先ファイルを選び、テキストボックスに設定する。
        /// 結果ファイルは選んだフォルダの下の製品シリアル名のフォルダに作られる。
        /// </summary>
        protected void SetResultFilePath(TextBox textBox, string appId, string optionName, string resultNameDefault, string productSerialNumber)
        {
            using var dialog = new SaveFileDialog();
            var identifier = OptionsUtilities.GenerateOptionsIdentifier(appId, optionName, " - ");
            dialog.Title = string.IsNullOrEmpty(identifier) ? "Result File" : identifier + " Result File";
            dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            // With OverwritePrompt off, picking an existing file raises no confirmation;
            // CheckPathExists still rejects a folder that does not exist.
            dialog.OverwritePrompt = false;
            dialog.CheckPathExists = true;

            var currentPath = textBox.Text;
            // With no current path the dialog starts in the application folder; otherwise it
            // starts in the folder of the current file.
            var directory = string.IsNullOrEmpty(currentPath) ? MtoApplicationUtilities.MtoApplicationDirectory : Path.GetDirectoryName(currentPath);
            // シリアル名のフォルダは結果の書き出しで付くので、そのフォルダにあれば一つ上を開く
            if (!string.IsNullOrEmpty(directory) && Path.GetFileName(directory) == productSerialNumber)
            {
                // For example ...\out\<serial>\a.csv gives the folder ...\out\<serial>, whose last
                // segment equals the serial, so the dialog opens at ...\out instead.
                directory = Path.GetDirectoryName(directory);
            }
            if (!string.IsNullOrEmpty(directory) && Directory.Exists(directory))
            {
                // InitialDirectory is set only for a folder that exists; otherwise the dialog
                // chooses its own start folder.
                dialog.InitialDirectory = directory;
            }
            // A new file is named from resultNameDefault plus today's month-day-year; an existing
            // path keeps only its file name.
            dialog.FileName = string.IsNullOrEmpty(currentPath)
                ? $"{resultNameDefault}_{DateTime.Now:MM-dd-yyyy}.csv"
                : Path.GetFileName(currentPath);

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // Cancelling leaves the text box unchanged.
                textBox.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// 設定値にバインドした NumericUpDown の上下限を、設定値の範囲に合わせる。単位で変わるコントロールは除く。
        /// </summary>
        private protected void updateLimitForNumericUpDown(MeasurementOptionBase option)
        {
            if (InvokeRequired)
            {
                // The range change may be raised off the UI thread; the call is queued to the UI
                // thread and this one returns at once.
                BeginInvoke((MethodInvoker)(() => updateLimitForNumericUpDown(option)));
                return;
            }

            // The search is recursive through all nested controls, minus the ones whose range
            // depends on the length unit.
            foreach (var numeric in getControls<NumericUpDown>(this).Except(uniqueOperationUnitControls))
            {
                var binding = numeric.DataBindings[nameof(NumericUpDown.Value)];
                // Only controls whose Value is bound to this option or to its BeamProfilerConfig
                // are touched; unbound ones are skipped.
                if (binding is null || (binding.DataSource != option && binding.DataSource != option.BeamProfilerConfig))
                {
                    continue;
                }

                Valnemex.Platform.Types.Limit<double> limit;
                // BindingField is the last member of the data member path, so it is just the
                // property name.
                switch (binding.BindingMemberInfo.BindingField)
                {
                    case nameof(MeasurementOptionBase.ExposureTime):
                        limit = option.ExposureTimeRange;
                        break;
                    case nameof(BeamProfilerConfig.FrameRate):
                        limit = option.FrameRateRange;
                        break;
                    default:
                        // Other properties take a fixed limit from the shared table; a property
                        // with no entry keeps its current range.
                        if (!OptionsUtilities.LimitKeyValuePairs.TryGetValue(binding.BindingMemberInfo.BindingField, out limit)) continue;
                        break;
                }
                if (limit is null) continue;

                // 値が範囲外なら NumericUpDown が範囲内に収め、その値がバインドで設定値に書き戻される
                numeric.Minimum = (decimal)limit.Minimum;
                // Minimum is set before Maximum; when limit.Minimum ≤ limit.Maximum, both end at
                // the given values whatever the old range was. Casting a double that decimal
                // cannot hold throws OverflowException.
                numeric.Maximum = (decimal)limit.Maximum;
            }
        }

        /// <summary>
        /// ビーム径判定の種類を選ぶコンボボックスの選択肢を、直径の種類に合わせて作り直す。
        /// </summary>
        private protected void updateDiameterComboBox(ComboBox comboBox, DiameterType diameterType)
        {
            if (InvokeRequired)
            {
                // Invoke waits, so the items are rebuilt before the caller goes on.
                Invoke((MethodInvoker)(() => updateDiameterComboBox(comboBox, diameterType)));
                return;
            }

            comboBox.BeginUpdate();
            try
            {
                comboBox.Items.Clear();
                // Item 0 shows the diameter type's EnumText, or its name if it has none, and item
                // 1 is "D86". This order must match diameterComboTypes and DiameterType_Format.
                comboBox.Items.AddRange(new object[] { diameterType.GetText() ?? diameterType.ToString(), "D86" });
            }
            finally
            {
                comboBox.EndUpdate();
            }

            // 作り直しで選択が外れるので、バインドした値から選択し直す (バインド前ならバインドの開始時に選ばれる)
            foreach (Binding binding in comboBox.DataBindings)
            {
                // Bindings that have not started yet are skipped; they select their item when
                // binding begins.
                if (binding.IsBinding) binding.ReadValue();
            }
        }

        /// <summary>
        /// ビーム径判定の種類のコンボボックスの選択位置を <see cref="BeamwidthType"/> に変換する。
        /// </summary>
        private protected void DiameterType_Parse(object sender, ConvertEventArgs e)
        {
            var index = (int)e.Value;
            // Index 0 gives BeamwidthType.D4Sigma and 1 gives D86; -1 or any other index keeps the
            // source's current value.
            e.Value = (index >= 0 && index < diameterComboTypes.Length) ? diameterComboTypes[index] : getBoundValue((Binding)sender);
        }

        /// <summary>
        /// <see cref="BeamwidthType"/> をビーム径判定の種類のコンボボックスの選択位置に変換する。D86 以外は直径の種類で求めた径 (先頭)。
        /// </summary>
        private protected void DiameterType_Format(object sender, ConvertEventArgs e)
        {
            if (e.DesiredType != typeof(int) || e.Value is null) return;
            // Every BeamwidthType other than D86 maps to the first item.
            var index = (BeamwidthType)e.Value == BeamwidthType.D86 ? 1 : 0;
            // 選択肢がまだない間は選択なし (選択肢を作った後に読み直す)
            var comboBox = (ComboBox)((Binding)sender).Control;
            // While the combo is empty, index 0 or 1 would be out of range, so -1 is returned;
            // updateDiameterComboBox reads the value again afterwards.
            e.Value = index < comboBox.Items.Count ? index : -1;
        }

        /// <summary>
        /// 最新の計測結果を原点オフセットにする。
        /// </summary>
        private protected virtual void executeZeroSet()
        {
        }

        /// <summary>
        /// 列挙値の選択肢 (Enum.GetValues の順。別名は一つとして並べ、選択位置のバインドと揃える)
        /// </summary>
        private protected static List<EnumInfo<T>> enumInfos<T>() where T : struct, Enum
            => Enum.GetValues(typeof(T)).Cast<T>().Distinct().Select(value => new EnumInfo<T>(value)).ToList();

        /// <summary>
        /// バインド先の現在の値
        /// </summary>
        private static object getBoundValue(Binding binding)
        {
            var current = binding.BindingManagerBase?.Current;
            // Returns null when there is no current item or the item has no property with the
            // bound field's name.
            return current is null ? null : TypeDescriptor.GetProperties(current)[binding.BindingMemberInfo.BindingField]?.GetValue(current);
        }

        private static IEnumerable<T> getControls<T>(Control parent) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                if (control is T target) yield return target;
                // Yields depth first, each control before its own children, lazily as the caller
                // enumerates.
                foreach (var child in getControls<T>(control)) yield return child;
            }
        }
    }
}
