namespace FBReader.GUI
{
    partial class LogsForm
    {
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpOperations = new System.Windows.Forms.TabPage("Operations");
            this.tpErrors = new System.Windows.Forms.TabPage("Errors");
            this.txtbOperations = new System.Windows.Forms.TextBox { Multiline = true, ReadOnly = true, ScrollBars = System.Windows.Forms.ScrollBars.Both, Dock = System.Windows.Forms.DockStyle.Fill };
            this.lstErrors = new System.Windows.Forms.ListBox { Dock = System.Windows.Forms.DockStyle.Fill, HorizontalScrollbar = true };
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpOperations.Controls.Add(this.txtbOperations);
            this.tpErrors.Controls.Add(this.lstErrors);
            this.tabControl.TabPages.Add(this.tpOperations);
            this.tabControl.TabPages.Add(this.tpErrors);
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.tabControl);
            this.Name = "LogsForm";
            this.Text = "Refresh log";
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpOperations;
        private System.Windows.Forms.TabPage tpErrors;
        private System.Windows.Forms.TextBox txtbOperations;
        private System.Windows.Forms.ListBox lstErrors;
    }
}
