/*
 * Holds one Facebook friend, page or application with its posts, its categories, its cached
 * pictures and the IDs of posts the user deleted, and compares such holders by FBID. The posts sit
 * in a StakeholderPosts that is either serialized with the stakeholder or, when LoadOnStart is
 * off, taken out with UnloadPosts, kept in the file PostsFileName names, and put back with
 * RestorePosts. After deserialization IsLoaded follows LoadOnStart. An unloaded stakeholder is
 * filled either by LoadFromDisk, which reports through its two events, or by ReadPostsFile
 * followed by SetLoadedPosts. Pictures, load state and event handlers are not serialized and start
 * empty after a read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using FBReader.Util;

namespace FBReader.Core
{
    /// <summary>A friend, page or application whose posts the program reads.</summary>
    [Serializable]
    public partial class FacebookStakeholder
    {
        private readonly List<ICategory> categories = new List<ICategory>();
        /// <summary>
        /// IDs of posts removed with DeletePost stay here after the post itself is gone, so
        /// WasDeleted can still answer for them.
        /// </summary>
        private readonly HashSet<string> deletedPostIds = new HashSet<string>();
        private StakeholderPosts posts = new StakeholderPosts();
        /// <summary>
        /// These images and flags are not serialized, so after a read they are null or false until
        /// UpdateUserSmallPicture runs again.
        /// </summary>
        [NonSerialized] private Image picture;
        [NonSerialized] private Image smallPicture;
        /// <summary>
        /// Set once a download fails or returns null; silent calls then stop trying, while a
        /// non-silent call still tries again.
        /// </summary>
        [NonSerialized] private bool pictureFailed;
        [NonSerialized] private bool isLoaded;

        /// <summary>
        /// field: puts NonSerialized on the event's backing delegate, so subscribers are not
        /// written out with the stakeholder.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<LoaderArgs> OnsuccessfullLoad;

        [field: NonSerialized]
        public event EventHandler<ErrorArgs> OnLoadError;

        public FacebookStakeholder(string fbid, string name)
        {
            FBID = fbid;
            FBName = name;
            Kind = "user";
            LoadOnStart = true;
            // A new stakeholder starts with its empty posts in memory; only UnloadPosts and
            // OnDeserialized can set this to false.
            isLoaded = true;
            RefreshWallFeed = RefreshStatuses = RefreshPhotos = RefreshLikes = RefreshNotes = true;
        }

        public string ID { get { return FBID; } }
        public string FBID { get; private set; }
        public string FBName { get; set; }
        public string FBUserName { get; set; }
        public string FBLink { get; set; }
        public string FBWebsite { get; set; }
        public string FBPicture { get; set; }
        public int FBLikes { get; set; }

        /// <summary>user, page or application, as the Graph server names it.</summary>
        public string Kind { get; set; }

        public string Name
        {
            // Falls back to FBID when the name is null or empty: FBID "123" with no name shows as
            // "123".
            get { return string.IsNullOrEmpty(FBName) ? FBID : FBName; }
        }

        public bool IsUser { get { return Kind == "user"; } }
        public bool IsPage { get { return Kind == "page"; } }
        public bool IsApp { get { return Kind == "application"; } }

        public bool Disabled { get; set; }
        public bool IsFavorite { get; set; }
        public bool IsPinned { get; set; }
        public bool IsFriend { get; set; }
        public bool ForceMaximum { get; set; }
        public bool LimitRefreshTime { get; set; }
        public ulong LimitRefreshTimeMinutes { get; set; }

        /// <summary>0: the limit is shown in hours, 1: in days.</summary>
        public int LimitTimeIndex { get; set; }

        /// <summary>Off: the user's posts are kept in a file of their own and read only on demand.</summary>
        public bool LoadOnStart { get; set; }

        public int MonitoredDays { get; set; }
        public bool alwaysMonitorPosts { get; set; }
        public bool RefreshWallFeed { get; set; }
        public bool RefreshStatuses { get; set; }
        public bool RefreshPhotos { get; set; }
        public bool RefreshLikes { get; set; }
        public bool RefreshNotes { get; set; }
        public DateTime LastRefresh { get; set; }

        public bool IsLoaded
        {
            get { return isLoaded; }
        }

        public StakeholderPosts Posts
        {
            get { return posts; }
        }

        public ICollection<ICategory> BelongsToCategories
        {
            get { return categories; }
        }

        public Image Picture
        {
            get { return picture; }
            set { picture = value; }
        }

        public Image SmallPicture
        {
            get { return smallPicture; }
        }

        /// <summary>Whether the refresh-time limit lets a refresh read this user now.</summary>
        public bool IsDueForRefresh
        {
            // With no limit it is always due. Otherwise, with a 60-minute limit and LastRefresh at
            // 10:00, 10:59 gives false and 11:00 gives true. A LastRefresh never set is
            // DateTime.MinValue, so the first refresh is due.
            get { return !LimitRefreshTime || DateTime.Now - LastRefresh >= TimeSpan.FromMinutes(LimitRefreshTimeMinutes); }
        }

        public bool WasDeleted(string postId)
        {
            return deletedPostIds.Contains(postId);
        }

        public IEnumerable<string> DeletedPostIds
        {
            get { return deletedPostIds; }
        }

        public void AddToCategory(ICategory category)
        {
            // Duplicates are found by the category's own Equals through List.Contains.
            if (!categories.Contains(category))
                categories.Add(category);
        }

        public void RemoveFromCategory(ICategory category)
        {
            categories.Remove(category);
        }

        /// <summary>Removes the post; a later refresh does not read it again.</summary>
        public void DeletePost(IPost post)
        {
            // A null post is ignored; otherwise its ID is recorded even when the post was in none
            // of the lists.
            if (post == null)
                return;
            posts.Remove(post);
            deletedPostIds.Add(post.ID);
        }

        public void ResetLists()
        {
            posts.Clear();
        }

        /// <summary>Reads the picture at FBPicture; silent leaves it empty when it can't be read.</summary>
        public void UpdateUserSmallPicture(bool silent)
        {
            if (pictureFailed && silent)
                return;
            try
            {
                Image image = Utils.DownloadImage(FBPicture, Utils.ImageSize.Small);
                if (image != null)
                {
                    // An existing large picture is kept and only an empty one is filled, while the
                    // 16x16 copy is rebuilt from each download.
                    picture = picture ?? image;
                    smallPicture = new Bitmap(image, 16, 16);
                }
                else
                    pictureFailed = true;
            }
            catch (Exception)
            {
                pictureFailed = true;
                // After the failure is recorded, non-silent callers get the original exception.
                if (!silent)
                    throw;
            }
        }

        /// <summary>The file that holds this user's posts when they are not loaded on start.</summary>
        public string PostsFileName(string databaseFile)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(databaseFile));
            // Characters invalid in file names are dropped, not replaced: FBID "12/34" gives
            // holder_1234.dat in the database file's directory.
            return Path.Combine(dir, "holder_" + string.Concat(FBID.Split(Path.GetInvalidFileNameChars())) + ".dat");
        }

        /// <summary>The posts in this user's own file beside the database file; null when there is no file.</summary>
        internal StakeholderPosts ReadPostsFile(string databaseFile)
        {
            string file = PostsFileName(databaseFile);
            if (!File.Exists(file))
                return null;
            // The file must hold one serialized StakeholderPosts; a read or cast failure goes to
            // the caller.
            using (FileStream stream = File.OpenRead(file))
                return (StakeholderPosts)new BinaryFormatter().Deserialize(stream);
        }

        internal void SetLoadedPosts(StakeholderPosts loaded)
        {
            // A null argument leaves the stakeholder with an empty collection that still counts as
            // loaded.
            posts = loaded ?? new StakeholderPosts();
            // The posts come from their own file, so Belongsto is pointed back at this instance;
            // only FacebookPost objects are touched.
            foreach (FacebookPost post in posts.AllPosts.OfType<FacebookPost>())
                post.Belongsto = this;
            isLoaded = true;
        }

        /// <summary>Takes the posts out to be stored apart; the user stays in the database without them.</summary>
        internal StakeholderPosts UnloadPosts()
        {
            // Pass the returned object to RestorePosts afterwards; until then Posts is empty and
            // IsLoaded is false.
            StakeholderPosts stored = posts;
            posts = new StakeholderPosts();
            isLoaded = false;
            return stored;
        }

        /// <summary>Puts back posts taken out with UnloadPosts.</summary>
        internal void RestorePosts(StakeholderPosts stored)
        {
            posts = stored;
            isLoaded = true;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // isLoaded is not serialized and would read false here. A stakeholder loaded on start
            // has its posts in the database, and any other waits for its own file.
            isLoaded = LoadOnStart;
        }

        /// <summary>Reads this user's posts from their own file and raises OnsuccessfullLoad, or OnLoadError.</summary>
        public void LoadFromDisk()
        {
            try
            {
                // A separate stakeholder carries only FBID, FBName and the read posts, and a
                // missing file leaves those posts empty. Handlers get this stakeholder and the
                // loaded copy through LoaderArgs.
                var loaded = new FacebookStakeholder(FBID, FBName);
                loaded.posts = ReadPostsFile(CoreShared.ApplicationSettings.AppFaceBookSettings.FileName) ?? loaded.posts;
                if (OnsuccessfullLoad != null)
                    OnsuccessfullLoad(this, new LoaderArgs(this, loaded));
            }
            catch (Exception ex)
            {
                // Errors from the read, and from OnsuccessfullLoad handlers, end here; with no
                // OnLoadError subscriber they are dropped.
                if (OnLoadError != null)
                    OnLoadError(this, new ErrorArgs(ex));
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class FBStakeholderIDComparer : IEqualityComparer<FacebookStakeholder>
    {
        public bool Equals(FacebookStakeholder x, FacebookStakeholder y)
        {
            // Stakeholders are equal by FBID alone, so two with a null FBID are equal and both
            // hash to 0.
            return ReferenceEquals(x, y) || (x != null && y != null && x.FBID == y.FBID);
        }

        public int GetHashCode(FacebookStakeholder obj)
        {
            return obj.FBID == null ? 0 : obj.FBID.GetHashCode();
        }
    }
}
