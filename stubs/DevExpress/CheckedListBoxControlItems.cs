// Stand-in for the commercial DevExpress WinForms library (no registry serves it): the items of a
// CheckedListBoxControl, each read back with its check state.
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxControlItems : IEnumerable
    {
        readonly CheckedListBox owner;
        readonly CheckedListBox.ObjectCollection items;
        public CheckedListBoxControlItems(CheckedListBox owner, CheckedListBox.ObjectCollection items) { this.owner = owner; this.items = items; }
        public int Count => items.Count;
        public CheckedListBoxItem this[int index] => items[index] as CheckedListBoxItem ?? new CheckedListBoxItem(items[index]) { CheckState = owner.GetItemCheckState(index) };
        public int Add(object item) => items.Add(item);
        public void Clear() => items.Clear();
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
