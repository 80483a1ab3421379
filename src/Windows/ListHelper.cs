using System;
using System.Windows.Forms;
using BrightIdeasSoftware;
using FBReader.Core;

namespace FBReader.GUI
{
    /// <summary>The lists of the windows below: columns by property path, unread rows in bold, a post window on double-click.</summary>
    internal static class ListHelper
    {
        public static ObjectListView NewList(string name, params string[] columns)
        {
            var list = new ObjectListView { Name = name, Dock = DockStyle.Fill, FullRowSelect = true, GridLines = true, MultiSelect = false, UseCellFormatEvents = true, EmptyListMsg = "Nothing to show" };
            for (int i = 0; i + 1 < columns.Length; i += 2)
            {
                var column = new OLVColumn { Text = columns[i], AspectName = columns[i + 1], Width = columns[i + 1] == "Title" || columns[i + 1] == "Message" ? 320 : 130 };
                list.AllColumns.Add(column);
                list.Columns.Add(column);
            }
            list.FormatCell += (s, e) =>
                {
                    var read = e.Item.RowObject.GetType().GetProperty("Read");
                    if (read != null && false.Equals(read.GetValue(e.Item.RowObject, null)))
                        e.Item.Font = new System.Drawing.Font(e.Item.Font, System.Drawing.FontStyle.Bold);
                };
            return list;
        }

        /// <summary>Opens the double-clicked post, RSS item or conversation in its own window.</summary>
        public static void OpenOnDoubleClick(ObjectListView list, DatabaseContainer container, AppSettings settings, EventHandler<PostArgs> changed = null)
        {
            list.DoubleClick += (s, e) =>
                {
                    object row = list.SelectedObject;
                    PostItemViewer viewer = row is IPost ? new PostItemViewer(container, settings, (IPost)row)
                                            : row is Aggregator.Core.IRSSPost ? new PostItemViewer(container, settings, (Aggregator.Core.IRSSPost)row)
                                            : row is IMailPost ? new PostItemViewer(container, settings, (IMailPost)row) : null;
                    if (viewer == null)
                        return;
                    viewer.OnPostChanged += (s2, e2) =>
                        {
                            list.RefreshObject(row);
                            if (changed != null)
                                changed(s2, e2);
                        };
                    viewer.Show();
                };
        }
    }
}
