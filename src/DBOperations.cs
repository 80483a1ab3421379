/*
 * Edits the database backup and auto-save options held in a shared AppSettings object and starts
 * export and archive runs on a DatabaseContainer. The constructor keeps both objects, builds the
 * controls, binds the holder checklist and then copies the current settings into the controls. The
 * save button writes the control values back into that same settings object and raises
 * OnSettingsSaved so a listener can act on them. Export and archive hand their work to
 * DatabaseOperations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FBReader.Core;
using FBReader.Util;
using FB = Facebook;

namespace FBReader.GUI
{
    public partial class DBOperations : Form
    {
        private DatabaseContainer FaceBookContainer { get; set; }
        private AppSettings Settings { get; set; }
        
        /// <summary>
        /// Starting with an empty delegate lets the event be raised with no subscriber without a
        /// null check.
        /// </summary>
        public event EventHandler<Args> OnSettingsSaved = delegate { };

        public DBOperations(DatabaseContainer fbContainer, AppSettings settings)
        {
            this.FaceBookContainer = fbContainer;
            this.Settings = settings;
            // The controls exist only after this call, so every line below that touches them must
            // come after it.
            InitializeComponent();
            btnSelectAll.Click+=(sender, e) => SelectDeselectItems(true);
            btnSelectNone.Click+=(sender, e) => SelectDeselectItems(false);
            // The list holds the FacebookStakeholder objects themselves, sorted by name;
            // DisplayMember only picks the text shown, and the export handler relies on getting
            // the objects back.
            chkblstHolders.DataSource = FaceBookContainer.GetAllHolders().OrderBy(p => p.Name).ToList();
            chkblstHolders.DisplayMember = Reflection.GetPropertyName<FacebookStakeholder, string>(holder=>holder.Name);
            btnSelectNone.Click += (sender, e) => SelectDeselectItems(false);
            btnSelectAll.Click += (sender, e) => SelectDeselectItems(true);
            LoadDBSettings();
        }

        private void LoadDBSettings()
        {
            chkbAutoSAve.Checked = Settings.DbSettings.AutoSaveDB;
            // nudSaveMinutes has a minimum of 10, and setting Value below a NumericUpDown's
            // minimum throws. So a stored 5 is raised to 10, and the raised value is also written
            // back into the settings.
            if (Settings.DbSettings.AutoSaveDBMinutes < 10)
                Settings.DbSettings.AutoSaveDBMinutes = 10;
            chkbSilenceSave.Checked = Settings.DbSettings.IssilenceSave;
            nudSaveMinutes.Value = Settings.DbSettings.AutoSaveDBMinutes;
            chkbBackupDays.Checked = Settings.DbSettings.BackupDays;
            nudDays.Value = Settings.DbSettings.BackupDaysValue;
            chkbDBFileSize.Checked = Settings.DbSettings.BackupFileSize;
            nudSize.Value = Settings.DbSettings.BackupFileSizeValue;
            chkbDBCount.Checked = Settings.DbSettings.BackupPostCount;
            // Here the clamp is for display only: a stored 1000 shows as 3000, the control's
            // minimum, while the settings keep 1000 until the next save.
            nudPostsCount.Value = Math.Max(nudPostsCount.Minimum, Settings.DbSettings.BackupPostCountValue);
            chkbRemovePosts.Checked = Settings.DbSettings.DeletePostsAfterBackup;
            chkbOlderPosts.Checked = Settings.DbSettings.dontAddPostsBeforeBackupTime;
            lblLastBackup.Text = string.Format("Last backup at: {0}", Settings.DbSettings.LastBackup);
            lblNumberOfPosts.Text = string.Format("Number of posts: {0}",
                                                  FaceBookContainer.GetAllHolders().Sum(itm => itm.Posts.ReadAllPostsCount));
            if (System.IO.File.Exists(Settings.AppFaceBookSettings.FileName))
            {
                // Integer division truncates, so a 1,572,864-byte file gives 1536 KB and then 1
                // MB. If the file does not exist, the label keeps its designer text "NA".
                var currentFileSize = new System.IO.FileInfo(Settings.AppFaceBookSettings.FileName).Length / 1024 / 1024;
                lblCurrentFileSize.Text = string.Format("Current File size: {0} MB", currentFileSize);
            }
        }

        private void SaveDBSettings()
        {
            Settings.DbSettings.BackupDays = chkbBackupDays.Checked;
            // The decimal values are cast to int, which truncates any fraction.
            Settings.DbSettings.BackupDaysValue = (int) nudDays.Value;
            Settings.DbSettings.BackupFileSize = chkbDBFileSize.Checked;
            Settings.DbSettings.BackupFileSizeValue = (int) nudSize.Value;
            Settings.DbSettings.BackupPostCount = chkbDBCount.Checked;
            Settings.DbSettings.BackupPostCountValue = (int) nudPostsCount.Value;
            Settings.DbSettings.DeletePostsAfterBackup = chkbRemovePosts.Checked;
            Settings.DbSettings.dontAddPostsBeforeBackupTime = chkbOlderPosts.Checked;
            Settings.DbSettings.AutoSaveDB = chkbAutoSAve.Checked;
            Settings.DbSettings.AutoSaveDBMinutes = (int) nudSaveMinutes.Value;
            Settings.DbSettings.IssilenceSave = chkbSilenceSave.Checked;
        }

        private void SelectDeselectItems(bool markAllSelected)
        {
            for (int i = 0; i < chkblstHolders.Items.Count; i++)
            {
                chkblstHolders.SetItemChecked(i, markAllSelected);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Only checked items that are FacebookStakeholder objects are kept; when nothing is
            // checked, no export runs.
            List<FacebookStakeholder> items = chkblstHolders.CheckedItems.OfType<FacebookStakeholder>().ToList();
            if (items.Count > 0)
                DatabaseOperations.Export(this.FaceBookContainer, this.Settings, items, chkbExportSelectedRemoveposts.Checked);
        }

        private void btnSaveDBSettings_Click(object sender, EventArgs e)
        {
            SaveDBSettings();
            MessageShow.ShowMessage(this, "The settings were saved successfully.", "Operation completed successfully",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            OnSettingsSaved(this, new Args());
        }

        private void btnArchive_Click(object sender, EventArgs e)
        {
            // With the date limit off, the cutoff is the current moment, so all posts older than
            // now are archived.
            DateTime cutoff= DateTime.Now;
            if(chkbLimitDates.Checked)
                cutoff = this.dtpickerLimit.Value;
            // Archiving covers every holder in the container, not just the ones checked on the
            // export tab.
            DatabaseOperations.Archive(this.FaceBookContainer.GetAllHolders(), cutoff,
                                             this.chkbRemove.Checked, this.ReportProgress, this.FinishedArchivingProgress);
        }

        private void ReportProgress(string msg)
        {
        }

        private void FinishedArchivingProgress()
        {
        }
    }
}
