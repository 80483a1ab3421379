using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FBReader.Core
{
    /// <summary>Backups, exports and archives of the database, and the comments of watched posts.</summary>
    public static class DatabaseOperations
    {
        /// <summary>The backups folder beside the program.</summary>
        public static string BackupFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "backups"); }
        }

        /// <summary>Whether a rule that is on is met: days since the last backup, the file's megabytes, or the post count.</summary>
        public static bool CheckIfBackupIsNeeded(DatabaseContainer container, AppSettings settings)
        {
            AppSettings.DBSettings db = settings.DbSettings;
            string file = settings.AppFaceBookSettings.FileName;
            return (db.BackupDays && (DateTime.Now - db.LastBackup).TotalDays >= db.BackupDaysValue) ||
                   (db.BackupFileSize && File.Exists(file) && new FileInfo(file).Length / 1024 / 1024 >= db.BackupFileSizeValue) ||
                   (db.BackupPostCount && container.AllPosts.Count() >= db.BackupPostCountValue);
        }

        /// <summary>
        /// Copies the database, without the login data, into the backups folder; when the settings
        /// say so, the read posts that are not followed up or watched are then removed.
        /// </summary>
        public static bool DOAutomaticBackup(DatabaseContainer container, AppSettings settings)
        {
            string stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            DatabaseContainer.FacebookAutentication login = container.FBAutenticationData;
            lock (container)
            {
                container.FBAutenticationData = null;
                try
                {
                    container.SerializeToBinaryFile(Path.Combine(BackupFolder, "facebook_" + stamp + ".db"),
                                                    Path.Combine(BackupFolder, "rss_" + stamp + ".db"));
                }
                finally
                {
                    container.FBAutenticationData = login;
                }
            }
            if (settings.DbSettings.DeletePostsAfterBackup)
                foreach (FacebookStakeholder holder in container.GetAllHolders())
                    holder.Posts.RemoveAll(p => p.Read && !p.FollowUp && !p.DoMonitor);
            settings.DbSettings.LastBackup = DateTime.Now;
            return true;
        }

        /// <summary>Writes the chosen users with their posts into a file the user picks; removePosts then empties their lists.</summary>
        public static void Export(DatabaseContainer container, AppSettings settings, List<FacebookStakeholder> users, bool removePosts)
        {
            using (var dialog = new SaveFileDialog { Filter = "FB Reader export (*.db)|*.db", FileName = "export.db" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    Export(dialog.FileName, users, removePosts);
        }

        public static void Export(string file, List<FacebookStakeholder> users, bool removePosts)
        {
            DatabaseContainer.WriteFile(file, users);
            if (removePosts)
                users.ForEach(u => u.ResetLists());
        }

        /// <summary>Writes the users' posts created before the date into an archive file beside the database; remove takes them out.</summary>
        public static void Archive(List<FacebookStakeholder> users, DateTime date, bool remove, Action<string> progress, Action finished)
        {
            Predicate<IPost> old = p => p is FacebookPost && ((FacebookPost)p).CreatedTime < date;
            List<IPost> posts = users.SelectMany(u => u.Posts.AllPosts).Where(p => old(p)).ToList();
            progress(string.Format("Archiving {0} posts", posts.Count));
            string folder = Path.GetDirectoryName(Path.GetFullPath(CoreShared.ApplicationSettings.AppFaceBookSettings.FileName));
            DatabaseContainer.WriteFile(Path.Combine(folder, "archive_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".db"), posts);
            if (remove)
                users.ForEach(u => u.Posts.RemoveAll(old));
            progress(string.Format("{0} posts archived", posts.Count));
            finished();
        }

        /// <summary>Reads the comments of the posts again and stores them with the posts; returns when all are read.</summary>
        public static void UpdateComments(DatabaseContainer container, List<IPost> posts)
        {
            var refresher = new FacebookRefresher(container, CoreShared.ApplicationSettings);
            using (var done = new System.Threading.CountdownEvent(posts.Count))
            {
                refresher.PostChanged += (s, e) =>
                    {
                        e.Post.Comments = e.Post.TransientComments;
                        done.Signal();
                    };
                refresher.OnRefreshFailure += (s, e) => done.Signal();
                foreach (IPost post in posts)
                    refresher.GetPostCommentsAsyc(post);
                done.Wait();
            }
        }
    }
}
