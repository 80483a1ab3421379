/*
 * Searches the posts of every holder the container returns, by the typed text and the chosen post
 * type, then lists the matches and their count; double-clicking a result is wired through
 * ListHelper.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FBReader.Core;
using FBReader.Core.Search;

namespace FBReader.GUI
{
    /// <summary>Searches every user's posts by text and post type.</summary>
    public partial class SearchForm : Form
    {
        private readonly DatabaseContainer container;

        public SearchForm(DatabaseContainer container, AppSettings settings)
        {
            this.container = container;
            InitializeComponent();
            cbPostType.DataSource = Enum.GetValues(typeof(PostType));
            // Search casts SelectedItem to PostType, so starting on All gives it a type before the
            // user picks one.
            cbPostType.SelectedItem = PostType.All;
            btnSearch.Click += (s, e) => Search();
            ListHelper.OpenOnDoubleClick(olvResults, container, settings);
        }

        public void Search()
        {
            // ToList runs the search once, so the list and the count below share the same results.
            var results = PostsSearch.SearchInStakeholders(container.GetAllHolders(), txtbSearch.Text, (PostType)cbPostType.SelectedItem).ToList();
            olvResults.SetObjects(results);
            lblCount.Text = string.Format("{0} posts found", results.Count);
        }
    }
}
