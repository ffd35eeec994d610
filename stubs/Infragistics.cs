// Stand-in for Infragistics' grid and tab controls (not served by any package registry), holding only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Unlike the Infragistics UltraGrid, which is not a ListBox, this stub shows each visible row
    /// as one list item. Its text is the row's cell values joined by two spaces, and selection goes
    /// through ListBox.SelectedIndex.
    /// </summary>
    public class UltraGrid : ListBox
    {
        public UltraGrid() { Rows = new RowsCollection(this); }
        public RowsCollection Rows { get; }
    }

    public class UltraCombo : ComboBox
    {
        public UltraCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Rows = new RowsCollection(this);
        }

        public RowsCollection Rows { get; }
        public UltraGridRow SelectedRow { get => SelectedItem as UltraGridRow; set => SelectedItem = value; }
    }

    public class RowsCollection
    {
        readonly ListControl owner;
        readonly List<UltraGridRow> rows = new List<UltraGridRow>();

        internal RowsCollection(ListControl owner) { this.owner = owner; }

        public int Count => rows.Count;
        public UltraGridRow this[int index] => rows[index];
        public int IndexOf(UltraGridRow row) => rows.IndexOf(row);

        public UltraGridRow Add()
        {
            var row = new UltraGridRow(Refresh);
            rows.Add(row);
            Refresh();
            return row;
        }

        public void RemoveAt(int index)
        {
            rows.RemoveAt(index);
            Refresh();
        }

        // The owner's Items are the visible rows; the selected row stays selected while it is visible.
        void Refresh()
        {
            IList items = owner is ListBox box ? (IList)box.Items : ((ComboBox)owner).Items;
            var selected = owner.SelectedIndex >= 0 ? (UltraGridRow)items[owner.SelectedIndex] : null;
            var visible = rows.Where(r => !r.Hidden).ToList();
            items.Clear();
            foreach (var row in visible)
                items.Add(row);
            owner.SelectedIndex = visible.IndexOf(selected);
        }
    }

    public class UltraGridRow
    {
        readonly Action changed;
        bool hidden;

        internal UltraGridRow(Action changed)
        {
            this.changed = changed;
            Cells = new CellsCollection(changed);
        }

        public bool Hidden { get => hidden; set { hidden = value; changed(); } }
        public CellsCollection Cells { get; }
        public override string ToString() => string.Join("  ", Cells.InOrder.Select(c => c.Value));
    }

    public class CellsCollection
    {
        readonly Action changed;
        readonly Dictionary<string, UltraGridCell> byKey = new Dictionary<string, UltraGridCell>();
        internal readonly List<UltraGridCell> InOrder = new List<UltraGridCell>(); // order of first use

        internal CellsCollection(Action changed) { this.changed = changed; }

        public UltraGridCell this[string key]
        {
            get
            {
                // Here a key that is not yet known creates a new cell. The Infragistics cells
                // collection instead throws for a key that names no column.
                if (!byKey.TryGetValue(key, out var cell))
                {
                    byKey[key] = cell = new UltraGridCell(changed);
                    InOrder.Add(cell);
                }
                return cell;
            }
        }
    }

    public class UltraGridCell
    {
        readonly Action changed;
        object value;

        internal UltraGridCell(Action changed) { this.changed = changed; }

        public object Value { get => value; set { this.value = value; changed(); } }
    }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabControl : TabControl
    {
    }

    public class UltraTabPageControl : TabPage
    {
        public UltraTabPageControl() { Tab = new UltraTab(this); }
        public UltraTab Tab { get; }
    }

    public class UltraTab
    {
        readonly TabPage page;
        TabControl holder;
        int index;
        bool visible = true;

        internal UltraTab(TabPage page) { this.page = page; }

        // Hiding takes the page out of its TabControl; showing puts it back where it was.
        public bool Visible
        {
            get => visible;
            set
            {
                // Hiding takes the page out of TabPages in this stub, while an Infragistics
                // UltraTab that is hidden stays in its Tabs collection.
                if (!value && page.Parent is TabControl tabs)
                {
                    holder = tabs;
                    index = tabs.TabPages.IndexOf(page);
                    tabs.TabPages.Remove(page);
                }
                else if (value && holder != null && page.Parent == null)
                    holder.TabPages.Insert(Math.Min(index, holder.TabPages.Count), page);
                visible = value;
            }
        }
    }
}
