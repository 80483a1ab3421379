namespace FBReader.GUI
{
    partial class SearchForm
    {
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Top, Height = 34 };
            this.txtbSearch = new System.Windows.Forms.TextBox { Name = "txtbSearch", Width = 300 };
            this.cbPostType = new System.Windows.Forms.ComboBox { Name = "cbPostType", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.btnSearch = new System.Windows.Forms.Button { Name = "btnSearch", Text = "Search" };
            this.lblCount = new System.Windows.Forms.Label { AutoSize = true, Padding = new System.Windows.Forms.Padding(0, 6, 0, 0) };
            this.olvResults = ListHelper.NewList("olvResults", "Belongs To", "Belongsto", "From", "FromStakeHolderName", "Post", "Title", "Date", "CreatedOrUpdatedDate");
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtbSearch, this.cbPostType, this.btnSearch, this.lblCount });
            this.AcceptButton = this.btnSearch;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.olvResults);
            this.Controls.Add(this.pnlTop);
            this.Name = "SearchForm";
            this.Text = "Search posts";
        }

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private System.Windows.Forms.TextBox txtbSearch;
        private System.Windows.Forms.ComboBox cbPostType;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblCount;
        private BrightIdeasSoftware.ObjectListView olvResults;
    }
}
