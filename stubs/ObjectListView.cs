// Stand-in for the ObjectListView library (namespace BrightIdeasSoftware): a plain ListView that
// shows one row per object, each column reading its AspectName property path. Only the members
// the program calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        private bool isVisible = true;

        /// <summary>
        /// Of the column settings declared here, only AspectName, AspectToStringFormat and
        /// IsVisible change what the stub shows; the rest are stored and never read. Columns keep
        /// the width they are given, whereas the library also widens FillsFreeSpace columns, keeps
        /// widths between MinimumWidth and MaximumWidth, and lets IsEditable cells be edited.
        /// </summary>
        public string AspectName { get; set; }
        public string AspectToStringFormat { get; set; }
        public string HeaderImageKey { get; set; }
        public string ToolTipText { get; set; }
        public bool CheckBoxes { get; set; }
        public bool FillsFreeSpace { get; set; }
        public bool IsEditable { get; set; }
        public bool IsTileViewColumn { get; set; }
        public bool WordWrap { get; set; }
        public Color HeaderForeColor { get; set; }
        public HorizontalAlignment HeaderTextAlign { get; set; }
        public int MaximumWidth { get; set; }
        public int MinimumWidth { get; set; }

        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; }
        }

        /// <summary>The text of this column for a row object.</summary>
        internal string GetStringValue(object row)
        {
            object value = GetValue(row, AspectName);
            if (value == null)
                return string.Empty;
            if (!string.IsNullOrEmpty(AspectToStringFormat))
                return string.Format(AspectToStringFormat, value);
            return value.ToString();
        }

        internal static object GetValue(object row, string path)
        {
            if (string.IsNullOrEmpty(path))
                return row;
            object value = row;
            foreach (string part in path.Split('.'))
            {
                if (value == null)
                    return null;
                var property = value.GetType().GetProperty(part);
                if (property == null)
                    return null;
                value = property.GetValue(value, null);
            }
            return value;
        }
    }

    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; private set; }
    }

    public class FormatCellEventArgs : EventArgs
    {
        public FormatCellEventArgs(OLVListItem item)
        {
            Item = item;
        }

        public OLVListItem Item { get; private set; }
    }

    public class TextOverlay
    {
        public ContentAlignment Alignment { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public int Rotation { get; set; }
        public string Text { get; set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum ColumnSelectBehaviour { Submenu }

        private readonly List<OLVColumn> allColumns = new List<OLVColumn>();
        private readonly TextOverlay overlayText = new TextOverlay();
        private IEnumerable objects = new ArrayList();
        private string checkedAspectName;
        private bool doubleClicking;
        private bool building;
        private Label emptyLabel;

        public ObjectListView()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        /// <summary>
        /// Raised once per row after the row is filled, with only the item. The library raises
        /// FormatCell once for each cell, with the column and sub-item to format.
        /// </summary>
        public event EventHandler<FormatCellEventArgs> FormatCell;

        public List<OLVColumn> AllColumns { get { return allColumns; } }
        /// <summary>
        /// Kept but never drawn; the library paints this text over the list.
        /// </summary>
        public TextOverlay OverlayText { get { return overlayText; } }
        public string EmptyListMsg { get; set; }
        public bool HeaderUsesThemes { get; set; }
        public bool HeaderWordWrap { get; set; }
        public bool IncludeColumnHeadersInCopy { get; set; }
        public bool SelectAllOnControlA { get; set; }
        public bool ShowCommandMenuOnRightClick { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public bool ShowItemCountOnGroups { get; set; }
        public bool SortGroupItemsByPrimaryColumn { get; set; }
        public bool TintSortColumn { get; set; }
        /// <summary>
        /// UseAlternatingBackColors, UseHotItem, UseFiltering, TintSortColumn, SelectAllOnControlA
        /// and the two right-click settings are stored only. Rows get no alternating colours,
        /// hot-item highlight or filter, and neither Ctrl+A nor a right-click does more than in a
        /// plain ListView, whereas the library acts on each of them.
        /// </summary>
        public bool UseAlternatingBackColors { get; set; }
        public bool UseCellFormatEvents { get; set; }
        public bool UseFiltering { get; set; }
        public bool UseHotItem { get; set; }
        public bool UseSubItemCheckBoxes { get; set; }
        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }

        /// <summary>The bool property that the row's check box shows and sets.</summary>
        public string CheckedAspectName
        {
            get { return checkedAspectName; }
            set
            {
                checkedAspectName = value;
                if (!string.IsNullOrEmpty(value))
                    CheckBoxes = true;
            }
        }

        /// <summary>The collection last given to SetObjects.</summary>
        public IEnumerable Objects
        {
            get { return objects; }
            set { SetObjects(value); }
        }

        public object SelectedObject
        {
            get { return SelectedItem != null ? SelectedItem.RowObject : null; }
        }

        public OLVListItem SelectedItem
        {
            get { return SelectedItems.Count > 0 ? (OLVListItem)SelectedItems[0] : null; }
            set
            {
                SelectedItems.Clear();
                if (value != null)
                {
                    value.Selected = true;
                    value.Focused = true;
                    try
                    {
                        value.EnsureVisible();
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // Mono's ListView can't scroll before its layout is done; the row stays selected.
                    }
                }
            }
        }

        public int SelectedIndex
        {
            get { return SelectedIndices.Count > 0 ? SelectedIndices[0] : -1; }
            set { SelectedItem = value >= 0 && value < Items.Count ? (OLVListItem)Items[value] : null; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SetObjects(IEnumerable collection)
        {
            objects = collection ?? new ArrayList();
            BuildList();
        }

        public void ClearObjects()
        {
            SetObjects(null);
        }

        public void SelectObject(object model)
        {
            SelectedItem = FindItem(model);
        }

        public void RefreshObject(object model)
        {
            OLVListItem item = FindItem(model);
            if (item != null)
                FillItem(item);
        }

        public void RefreshObjects(IList models)
        {
            foreach (object model in models)
                RefreshObject(model);
        }

        public void RefreshSelectedObjects()
        {
            foreach (OLVListItem item in SelectedItems)
                FillItem(item);
        }

        public void RemoveObject(object model)
        {
            OLVListItem item = FindItem(model);
            if (item != null)
                Items.Remove(item);
            objects = objects.Cast<object>().Where(o => !Equals(o, model)).ToList();
            ShowEmptyListMsg();
        }

        public OLVListItem GetNextItem(OLVListItem item)
        {
            int index = item == null ? 0 : item.Index + 1;
            return index < Items.Count ? (OLVListItem)Items[index] : null;
        }

        public OLVListItem GetPreviousItem(OLVListItem item)
        {
            int index = item == null ? Items.Count - 1 : item.Index - 1;
            return index >= 0 && index < Items.Count ? (OLVListItem)Items[index] : null;
        }

        /// <summary>The column whose header text is the given name.</summary>
        public OLVColumn GetColumn(string name)
        {
            return allColumns.FirstOrDefault(c => c.Text == name);
        }

        /// <summary>Shows only the visible columns, then fills the rows again.</summary>
        public void RebuildColumns()
        {
            BeginUpdate();
            Columns.Clear();
            foreach (OLVColumn column in allColumns.Where(c => c.IsVisible))
                Columns.Add(column);
            EndUpdate();
            BuildList();
        }

        private OLVListItem FindItem(object model)
        {
            return Items.Cast<OLVListItem>().FirstOrDefault(i => Equals(i.RowObject, model));
        }

        private void BuildList()
        {
            building = true;
            BeginUpdate();
            // Rows keep the order of the given collection. The stub has no sorting, whereas the
            // library sorts the rows when a column header is clicked.
            Items.Clear();
            foreach (object row in objects)
            {
                var item = new OLVListItem(row);
                Items.Add(item);
                FillItem(item);
            }
            EndUpdate();
            building = false;
            ShowEmptyListMsg();
            Invalidate();
        }

        private void FillItem(OLVListItem item)
        {
            bool wasBuilding = building;
            building = true;
            var columns = Columns.OfType<OLVColumn>().ToList();
            item.SubItems.Clear();
            item.Text = columns.Count > 0 ? columns[0].GetStringValue(item.RowObject) : item.RowObject.ToString();
            foreach (OLVColumn column in columns.Skip(1))
                item.SubItems.Add(column.GetStringValue(item.RowObject));
            if (CheckBoxes && !string.IsNullOrEmpty(checkedAspectName))
                item.Checked = true.Equals(OLVColumn.GetValue(item.RowObject, checkedAspectName));
            if (UseCellFormatEvents && FormatCell != null)
                FormatCell(this, new FormatCellEventArgs(item));
            building = wasBuilding;
        }

        /// <summary>Mono's ListView flips a row's box on a double-click's second click; that flip is undone below.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            doubleClicking = e.Clicks > 1;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            doubleClicking = false;
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            if (building)
                return;
            if (doubleClicking)
            {
                building = true;
                e.Item.Checked = !e.Item.Checked;
                building = false;
                return;
            }
            var item = e.Item as OLVListItem;
            if (item != null && !string.IsNullOrEmpty(checkedAspectName))
            {
                var property = item.RowObject.GetType().GetProperty(checkedAspectName);
                if (property != null && property.CanWrite && !Equals(property.GetValue(item.RowObject, null), item.Checked))
                    property.SetValue(item.RowObject, item.Checked, null);
                FillItem(item);
            }
            base.OnItemChecked(e);
        }

        /// <summary>Space is left to the callers' key handlers, which tick the row themselves.</summary>
        public override bool PreProcessMessage(ref Message msg)
        {
            if (msg.Msg == 0x100 && (Keys)msg.WParam.ToInt32() == Keys.Space)
                return false;
            return base.PreProcessMessage(ref msg);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (emptyLabel != null)
                ShowEmptyListMsg();
        }

        /// <summary>Shows EmptyListMsg over the list while it has no rows.</summary>
        private void ShowEmptyListMsg()
        {
            if (emptyLabel == null)
            {
                emptyLabel = new Label { AutoSize = true, ForeColor = SystemColors.GrayText, BackColor = Color.Transparent };
                Controls.Add(emptyLabel);
            }
            emptyLabel.Text = EmptyListMsg;
            emptyLabel.Location = new Point(Math.Max(0, (ClientSize.Width - emptyLabel.PreferredWidth) / 2), ClientSize.Height / 2);
            emptyLabel.Visible = Items.Count == 0 && !string.IsNullOrEmpty(EmptyListMsg);
            emptyLabel.BringToFront();
        }
    }
}
