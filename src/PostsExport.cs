/*
 * Shows posts from every stakeholder in the container, or only from the stakeholders ticked in a
 * checklist, in a list view where rows can be ticked and exported as an HTML file. The constructor
 * fills the stakeholder checklist and wires the buttons. Load applies saved column visibility and
 * does the first LoadPosts. Each change of stakeholder selection reloads the rows through
 * LoadPosts. Export groups the ticked rows by owning stakeholder into HTML tables and writes them
 * through a save dialog. FaceBookContainer and Settings are passed in and shared with any
 * PostItemViewer opened from a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.Util;
using System.IO;


namespace FBReader.GUI
{
    public class PostsExport : Form
    {
        #region Fields

        private IContainer components = null;
        private RadioButton rbtnSpecificHolders;
        private GroupBox grpbPosts;
        private RadioButton rbtnAll;
        private CheckedListBox chklstHolders;
        private Button btnExport;
        private Button btnSelectAll;
        private Button btnUnselectAll;
        private CheckBox chkbGroupResults;
        private ObjectListView olvPosts;
        private OLVColumn olvColumn4;
        private OLVColumn olvColumnFrom;
        private OLVColumn olvColumn5;
        private OLVColumn olvColumn6;
        private OLVColumn olvColumn7;
        private OLVColumn olvColumn8;
        private OLVColumn olvColumn9;

        #endregion

        #region Properties

        /// <summary>
        /// Set once in the constructor; also handed to each PostItemViewer opened by double-click.
        /// </summary>
        private DatabaseContainer FaceBookContainer { get; set; }
        private AppSettings Settings { get; set; }
        #endregion

        #region Constructor

        public PostsExport(DatabaseContainer faceBookContainer, AppSettings settings)
        {
            // Must run first: every control field is null until InitializeComponent creates it.
            InitializeComponent();

            FaceBookContainer = faceBookContainer;
            Settings = settings;

            // Populate the holders list
            chklstHolders.DataSource = faceBookContainer
                                .GetAllHolders()
                                .OrderBy(p => p.Name)
                                .ToList();

            // we need to use Reflection as it is a compile time error as the property Name could have been changed
            chklstHolders.DisplayMember = Reflection.GetPropertyName<FacebookStakeholder, string>(
                    holder => holder.Name);

            // Toggling the radio pair unchecks rbtnSpecificHolders whenever rbtnAll is picked, so
            // this single CheckedChanged handler reloads for both choices.
            btnUnselectAll.Click += (sender, e) => SelectDeselectItems(false);
            btnSelectAll.Click += (sender, e) => SelectDeselectItems(true);
            rbtnSpecificHolders.CheckedChanged += (sender, e) => LoadPosts();


        }

        #endregion

        #region Form Events

        /// <summary>
        /// Column visibility is keyed in settings by IPost property name, while columns are found
        /// by their header text; the two naming schemes meet here.
        /// </summary>
        private void PostsExport_Load(object sender, EventArgs e)
        {
            // use reflection to obtain the correct property name if it has been changed
            string colReadPropName = Reflection.GetPropertyName<IPost, bool>(itm => itm.Read);
            string colCreatedPropName = Reflection.GetPropertyName<IPost, string>(itm => itm.Created);
            string colLatePropName = Reflection.GetPropertyName<IPost, bool>(itm => itm.FollowUp);
            string colAddedDatePropName = Reflection.GetPropertyName<IPost, DateTime>(itm => itm.AddedDate);

            // get the column settings and set them accordingly
            try
            {
                if (olvPosts.GetColumn("Created") != null)
                    olvPosts.GetColumn("Created").IsVisible = Settings.AppGUISettings.PostColumnsVisibleStatus[colCreatedPropName].Visible;

                if (olvPosts.GetColumn("Read?") != null)
                    olvPosts.GetColumn("Read?").IsVisible = Settings.AppGUISettings.PostColumnsVisibleStatus[colReadPropName].Visible;

                if (olvPosts.GetColumn("Added Date") != null)
                    olvPosts.GetColumn("Added Date").IsVisible = Settings.AppGUISettings.PostColumnsVisibleStatus[colAddedDatePropName].Visible;

                if (olvPosts.GetColumn("Later Read?") != null)
                    olvPosts.GetColumn("Later Read?").IsVisible = Settings.AppGUISettings.PostColumnsVisibleStatus[colLatePropName].Visible;
            
            }
            catch (Exception)
            {
                // Any failure, such as a property name missing from the saved status map, resets
                // settings to defaults; columns already set before the failure keep their new
                // visibility.
                Settings.AppGUISettings.SetDefaultColumns();
            }

            // rebuild the columns as per user selection
            olvPosts.RebuildColumns();

            // rbtnAll starts checked, so the first load shows posts from all stakeholders.
            LoadPosts();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Only touches rows currently loaded; because CheckedAspectName is "Read", checking a row
        /// also writes the post's Read value.
        /// </summary>
        private void SelectDeselectItems(bool markAllSelected)
        {
            for (int i = 0; i < olvPosts.Items.Count; i++)
            {
                olvPosts.Items[i].Checked = markAllSelected;
            }
        }

        /// <summary>
        /// Ticked rows are turned into HTML first; the save dialog opens even when nothing is
        /// ticked, and an empty string is then written.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string content = GenerateHTMLContent();
            SavePostsToHtml(content);
        }

        /// <summary>
        /// ItemCheck fires before CheckedItems reflects the change, so the work is queued with
        /// BeginInvoke to run once the new count is visible. Nothing happens while the form is
        /// hidden.
        /// </summary>
        private void chklstHolders_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // simulate a .Invoke
            if (this.Visible)
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Any ticked stakeholder switches to the specific mode; unticking the last one
                    // falls back to all posts.
                    rbtnSpecificHolders.Checked = chklstHolders.CheckedItems.Count > 0;
                    rbtnAll.Checked = !rbtnSpecificHolders.Checked;
                    LoadPosts();
                }));
        }

        private void olvPosts_DoubleClick(object sender, EventArgs e)
        {
            // SelectedObject is null when no row is selected, since MultiSelect is off and at most
            // one row can be chosen.
            IPost post = olvPosts.SelectedObject as IPost;

            if (post != null)
            {
                PostItemViewer postViewer = new PostItemViewer(FaceBookContainer, Settings, post);
                // The viewer is modeless; this subscription lets edits made there refresh the
                // matching row here.
                postViewer.OnPostChanged += new EventHandler<PostArgs>(PostChanged);
                postViewer.Show();
            }
        }

        private void LoadPosts()
        {

            List<IPost> posts = new List<IPost>();

            // In specific mode with no stakeholder ticked, the list ends up empty.
            if (rbtnSpecificHolders.Checked)
            {
                // first obtain the posts that the user has checked
                var checkedHolders = chklstHolders.CheckedItems.OfType<FacebookStakeholder>();

                // add the posts that the user ticked in the list
                foreach (var holder in checkedHolders)
                {
                    posts.AddRange(holder.Posts.AllPosts);
                }
            }
            else
            {
                // The result selector keeps only the post, flattening every stakeholder's AllPosts
                // into one list.
                posts = FaceBookContainer.GetAllHolders()
                    .SelectMany(s => s.Posts.AllPosts, (s, p) => p)
                    .ToList();
            
            }

            // orders the final posts
            posts = posts.OrderByDescending(post => post.AddedDate).ToList();

            // SetObjects replaces all rows; row check marks are then read from each post's Read
            // value.
            olvPosts.SetObjects(posts);
            olvPosts.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Builds one table per stakeholder that owns at least one ticked row; returns an empty
        /// string when no rows are ticked.
        /// </summary>
        private string GenerateHTMLContent()
        {
            // get the checked items
            var checkedItems = olvPosts.CheckedItems;

            // html string builder
            StringBuilder sb = new StringBuilder();

            // will store the coressponding, checked, posts per FaceBookStakeholder
            Dictionary<FacebookStakeholder, List<IPost>> posts = new Dictionary<FacebookStakeholder, List<IPost>>();

            if (checkedItems.Count > 0)
            {
                // loop through the checked items and add them into the dictionary
                // the FacebookStakeholder is the FacebookStakeholder that the post belongs to
                foreach (OLVListItem checkedItem in checkedItems)
                {
                    // Rows whose object is not an IPost are skipped.
                    var post = checkedItem.RowObject as IPost;

                    if (post != null)
                    {
                        // check if the FacebookStakeholder key already exists
                        // if so just add the post to the list
                        if (posts.ContainsKey(post.Belongsto))
                        {
                            // Example: ticked posts P1 and P2 owned by A and P3 owned by B give A
                            // → [P1, P2] and B → [P3], so two tables are emitted.
                            posts[post.Belongsto].Add(post);
                        }
                        else
                        {
                            // add a new key and value to the dictionary
                            posts.Add(post.Belongsto, new List<IPost>(1) { post });
                        }
                    }
                }

                string profileImgHtml;
                string profileNameLinkHtml;
                // use sb to generate the HTML content
                // Holder groups come out in Dictionary enumeration order, not sorted by name.
                foreach (KeyValuePair<FacebookStakeholder, List<IPost>> keyValues in posts)
                {
                    // generate the image for the facebook stakeholder name
                    profileImgHtml = keyValues.Key.FBPicture.AddImage(keyValues.Key.Name, HTMLAlignments.GetHTMLTag(AlignmentOptions.Left));

                    // generate a link for the user/page in the Name column
                    // add the image to the Name
                    profileNameLinkHtml = keyValues.Key.Name.AddLink(keyValues.Key.FBLink);


                    // The header cell combines the stakeholder's picture and a name linked to
                    // FBLink.
                    sb.Append(String.Format("<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\" width=\"100%\"> <tr> <th>{0}</th></tr>",
                                            String.Format("User/page:  {0}. Name: {1}.", profileImgHtml, profileNameLinkHtml)));

                    // append the posts (if any) to the html content
                    foreach (IPost post in keyValues.Value)
                    {
                        // Each post becomes one row holding its HTMLContent, in the order its row
                        // appeared among the checked items.
                        sb.Append(String.Format(" <tr>  <td>{0}</td> </tr>", post.HTMLContent));
                    }

                    sb.Append("</table>");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Cancelling the dialog or an empty file name leaves nothing written. An existing file is
        /// overwritten (FileMode.Create) and text is written as UTF-8; any exception from opening
        /// or writing is reported to the user instead of propagating.
        /// </summary>
        private void SavePostsToHtml(string content)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();

            saveDialog.Filter = "HTML file|*.html";
            saveDialog.Title = "Facebook News Feed Export";

            DialogResult result = saveDialog.ShowDialog();

            // If the file name is not an empty string open it for saving. 
            if (result == DialogResult.OK)
                if (saveDialog.FileName != "")
                {
                    try
                    {
                        using (StreamWriter writer = new StreamWriter(File.Open(saveDialog.FileName, FileMode.Create), Encoding.UTF8))
                        {
                            writer.Write(content);
                        }

                        MessageShow.ShowMessage(this, "The selected Posts have been saved to file:\n" + saveDialog.FileName, 
                                                "Operation completed Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception exception)
                    {
                        MessageShow.ShowException(this, exception, false);
                    }
                }
        }

        /// <summary>
        /// This occurs when a user updates the Read or FollowUp field.
        /// We then update (refresh) the post
        /// </summary>
        private void PostChanged(object sender, PostArgs e)
        {
            // update (refresh) the post
            olvPosts.RefreshObject(e.Post);
        }
        #endregion

        #region GUI Events
        /// <summary>
        /// The checkbox starts hidden, so this runs only if it is made visible; grouping then
        /// follows the column the user clicks.
        /// </summary>
        private void chkbGroupResults_Click(object sender, EventArgs e)
        {
            olvPosts.ShowGroups = chkbGroupResults.Checked;
            olvPosts.ShowItemCountOnGroups = true;
            olvPosts.RefreshSelectedObjects();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the component container when disposing from code, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the ItemCheck, export Click, DoubleClick and Load handlers. Column AspectName
        /// values must match IPost property names, and column Text values must match the titles
        /// looked up in PostsExport_Load. CheckedAspectName binds each row's check box to the
        /// post's Read property.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PostsExport));
            this.rbtnSpecificHolders = new RadioButton();
            this.grpbPosts = new GroupBox();
            this.chklstHolders = new CheckedListBox();
            this.rbtnAll = new RadioButton();
            this.btnExport = new Button();
            this.btnSelectAll = new Button();
            this.btnUnselectAll = new Button();
            this.chkbGroupResults = new CheckBox();
            this.olvPosts = new ObjectListView();
            this.olvColumn4 = new OLVColumn();
            this.olvColumnFrom = new OLVColumn();
            this.olvColumn5 = new OLVColumn();
            this.olvColumn6 = new OLVColumn();
            this.olvColumn7 = new OLVColumn();
            this.olvColumn8 = new OLVColumn();
            this.olvColumn9 = new OLVColumn();
            this.grpbPosts.SuspendLayout();
            ((ISupportInitialize)(this.olvPosts)).BeginInit();
            this.SuspendLayout();
            // 
            // rbtnSpecificHolders
            // 
            this.rbtnSpecificHolders.AutoSize = true;
            this.rbtnSpecificHolders.Location = new Point(11, 64);
            this.rbtnSpecificHolders.Name = "rbtnSpecificHolders";
            this.rbtnSpecificHolders.Size = new Size(100, 21);
            this.rbtnSpecificHolders.TabIndex = 32;
            this.rbtnSpecificHolders.Text = "Posts from:";
            this.rbtnSpecificHolders.UseVisualStyleBackColor = true;
            // 
            // grpbPosts
            // 
            this.grpbPosts.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpbPosts.Controls.Add(this.chklstHolders);
            this.grpbPosts.Controls.Add(this.rbtnAll);
            this.grpbPosts.Controls.Add(this.rbtnSpecificHolders);
            this.grpbPosts.Location = new Point(12, 12);
            this.grpbPosts.Name = "grpbPosts";
            this.grpbPosts.Size = new Size(1042, 273);
            this.grpbPosts.TabIndex = 33;
            this.grpbPosts.TabStop = false;
            this.grpbPosts.Text = "Posts to export";
            // 
            // chklstHolders
            // 
            this.chklstHolders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chklstHolders.FormattingEnabled = true;
            this.chklstHolders.Location = new Point(203, 61);
            this.chklstHolders.Name = "chklstHolders";
            this.chklstHolders.Size = new Size(827, 204);
            this.chklstHolders.TabIndex = 34;
            this.chklstHolders.ItemCheck += new ItemCheckEventHandler(this.chklstHolders_ItemCheck);
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Checked = true;
            this.rbtnAll.Location = new Point(11, 32);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new Size(83, 21);
            this.rbtnAll.TabIndex = 33;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "All Posts";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = AnchorStyles.Bottom;
            this.btnExport.Image = Properties.Resources.rsshtmlsmall;
            this.btnExport.Location = new Point(438, 584);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(146, 54);
            this.btnExport.TabIndex = 34;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new Point(12, 291);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(107, 31);
            this.btnSelectAll.TabIndex = 36;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new Point(136, 291);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new Size(126, 31);
            this.btnUnselectAll.TabIndex = 35;
            this.btnUnselectAll.Text = "Unselect All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            // 
            // chkbGroupResults
            // 
            this.chkbGroupResults.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.chkbGroupResults.AutoEllipsis = true;
            this.chkbGroupResults.Location = new Point(268, 291);
            this.chkbGroupResults.Name = "chkbGroupResults";
            this.chkbGroupResults.Size = new Size(786, 31);
            this.chkbGroupResults.TabIndex = 38;
            this.chkbGroupResults.Text = "Group Results (Click on a column to group by)";
            this.chkbGroupResults.UseVisualStyleBackColor = true;
            this.chkbGroupResults.Visible = false;
            this.chkbGroupResults.Click += new EventHandler(this.chkbGroupResults_Click);
            // 
            // olvPosts
            // 
            this.olvPosts.AllColumns.Add(this.olvColumn4);
            this.olvPosts.AllColumns.Add(this.olvColumnFrom);
            this.olvPosts.AllColumns.Add(this.olvColumn5);
            this.olvPosts.AllColumns.Add(this.olvColumn6);
            this.olvPosts.AllColumns.Add(this.olvColumn7);
            this.olvPosts.AllColumns.Add(this.olvColumn8);
            this.olvPosts.AllColumns.Add(this.olvColumn9);
            this.olvPosts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.olvPosts.CheckBoxes = true;
            this.olvPosts.CheckedAspectName = "Read";
            this.olvPosts.Columns.AddRange(new ColumnHeader[] {
            this.olvColumn4,
            this.olvColumnFrom,
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn7,
            this.olvColumn8,
            this.olvColumn9});
            this.olvPosts.FullRowSelect = true;
            this.olvPosts.Location = new Point(12, 328);
            this.olvPosts.MultiSelect = false;
            this.olvPosts.Name = "olvPosts";
            this.olvPosts.SelectAllOnControlA = false;
            this.olvPosts.ShowGroups = false;
            this.olvPosts.ShowItemCountOnGroups = true;
            this.olvPosts.Size = new Size(1042, 235);
            this.olvPosts.TabIndex = 39;
            this.olvPosts.UseAlternatingBackColors = true;
            this.olvPosts.UseCompatibleStateImageBehavior = false;
            this.olvPosts.View = View.Details;
            this.olvPosts.DoubleClick += new EventHandler(this.olvPosts_DoubleClick);
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "Belongsto";
            this.olvColumn4.IsEditable = false;
            this.olvColumn4.MinimumWidth = 120;
            this.olvColumn4.Text = "Belongs To";
            this.olvColumn4.Width = 120;
            // 
            // olvColumnFrom
            // 
            this.olvColumnFrom.AspectName = "FromStakeHolderName";
            this.olvColumnFrom.MinimumWidth = 75;
            this.olvColumnFrom.Text = "From";
            this.olvColumnFrom.Width = 75;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "Title";
            this.olvColumn5.FillsFreeSpace = true;
            this.olvColumn5.IsEditable = false;
            this.olvColumn5.Text = "Post";
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "Read";
            this.olvColumn6.CheckBoxes = true;
            this.olvColumn6.MinimumWidth = 80;
            this.olvColumn6.Text = "Read?";
            this.olvColumn6.Width = 80;
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "Created";
            this.olvColumn7.Text = "Created";
            this.olvColumn7.Width = 91;
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "AddedDate";
            this.olvColumn8.Text = "Added Date";
            this.olvColumn8.Width = 144;
            // 
            // olvColumn9
            // 
            this.olvColumn9.AspectName = "FollowUp";
            this.olvColumn9.CheckBoxes = true;
            this.olvColumn9.MinimumWidth = 115;
            this.olvColumn9.Text = "Later Read?";
            this.olvColumn9.Width = 116;
            // 
            // PostsExport
            // 
            this.AutoScaleDimensions = new SizeF(11F, 22F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1066, 642);
            this.Controls.Add(this.olvPosts);
            this.Controls.Add(this.chkbGroupResults);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnUnselectAll);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.grpbPosts);
            this.Font = new Font("Times New Roman", 12F);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "PostsExport";
            this.Text = "Export  Posts To HTML File";
            this.Load += new EventHandler(this.PostsExport_Load);
            this.grpbPosts.ResumeLayout(false);
            this.grpbPosts.PerformLayout();
            ((ISupportInitialize)(this.olvPosts)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


    }
}
