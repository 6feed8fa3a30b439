/*
 * Keeps Windows Forms bindings current by hooking PropertyChanged on each binding source found
 * under an owner control, then calling ReadValue on the bindings that match the change. Attach
 * registers the owner in a shared set, starts watching when its handle is created and stops when
 * it is disposed. Each owner reads only the bindings in its own subtree. It skips any descendant
 * that is itself an owner, together with that descendant's children, so a binding is refreshed by
 * its nearest registered ancestor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Valnemex.MtoApplication.MTO.Common
{
    /// <summary>
    /// .NET Framework のバインドは INotifyPropertyChanged でコントロールを更新するが、Mono は更新しないため、
    /// バインド元の変更通知で、通知のあったプロパティにバインドしたコントロールを読み直す。
    /// </summary>
    internal sealed class NotifiedBindingReader
    {
        /// <summary>
        /// 読み直しを受け持つコントロール。子孫にあるものは、その子孫のバインドを自分で読み直す。
        /// </summary>
        private static readonly HashSet<Control> owners = new HashSet<Control>();

        /// <summary>
        /// The control whose descendants' bindings this instance refreshes. Its thread decides
        /// whether a change notification must be marshalled before bindings are read.
        /// </summary>
        private readonly Control owner;

        /// <summary>
        /// 変更を通知するバインド元
        /// </summary>
        private readonly HashSet<INotifyPropertyChanged> dataSources = new HashSet<INotifyPropertyChanged>();

        private NotifiedBindingReader(Control owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// コントロールのハンドルが作成されたときに、子孫コントロールのバインド元の変更通知を受ける。破棄で受けるのをやめる。
        /// </summary>
        public static void Attach(Control owner)
        {
            // The reader is kept alive only by these lambdas, which capture it. The owner joins
            // the shared set at once, so enclosing owners leave its subtree out of their own
            // reads.
            var reader = new NotifiedBindingReader(owner);
            lock (owners) owners.Add(owner);
            owner.HandleCreated += (sender, e) => reader.watch();
            owner.Disposed += (sender, e) =>
            {
                lock (owners) owners.Remove(owner);
                reader.unwatch();
            };
        }

        private void watch()
        {
            // Sources are collected only when the handle is created, so a source that first
            // appears in bindings added later is not subscribed. The HashSet subscribes a source
            // once even when several bindings share it.
            foreach (var dataSource in this.getBindings().Select(binding => binding.DataSource).OfType<INotifyPropertyChanged>())
            {
                if (this.dataSources.Add(dataSource)) dataSource.PropertyChanged += this.dataSource_PropertyChanged;
            }
        }

        private void unwatch()
        {
            foreach (var dataSource in this.dataSources) dataSource.PropertyChanged -= this.dataSource_PropertyChanged;
            this.dataSources.Clear();
        }

        private void dataSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notifications can come from any thread. Invoke reruns this handler on the owner's
            // thread and blocks the caller until it returns.
            if (this.owner.IsDisposed) return;
            if (this.owner.InvokeRequired)
            {
                this.owner.Invoke((MethodInvoker)(() => this.dataSource_PropertyChanged(sender, e)));
                return;
            }

            // The binding list is built once per notification, before any ReadValue runs.
            foreach (var binding in this.getBindings().ToList())
            {
                // A null or empty property name refreshes every binding to that source. Otherwise
                // only bindings whose field equals the name are read: a change to "Peak" reads
                // only bindings to the field Peak.
                if (binding.IsBinding && binding.DataSource == sender
                    && (string.IsNullOrEmpty(e.PropertyName) || binding.BindingMemberInfo.BindingField == e.PropertyName))
                {
                    binding.ReadValue();
                }
            }
        }

        /// <summary>
        /// 子孫コントロールのバインド。読み直しを受け持つ子孫の下は除く。
        /// </summary>
        private IEnumerable<Binding> getBindings() => getControls(this.owner).SelectMany(control => control.DataBindings.Cast<Binding>());

        /// <summary>
        /// Depth-first walk of the controls. A descendant in the owner set is skipped together with
        /// its whole subtree, because continue also skips the recursion into it.
        /// </summary>
        private static IEnumerable<Control> getControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                lock (owners)
                {
                    if (owners.Contains(control)) continue;
                }
                yield return control;
                foreach (var child in getControls(control)) yield return child;
            }
        }
    }
}
