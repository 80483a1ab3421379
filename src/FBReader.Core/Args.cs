using System;
using System.Collections;

namespace FBReader.Core
{
    public class Args : EventArgs
    {
    }

    public class LogArgs : EventArgs
    {
        public LogArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    public class ErrorArgs : EventArgs
    {
        public ErrorArgs(Exception exception)
        {
            ErrorException = exception;
        }

        public Exception ErrorException { get; private set; }
    }

    public class PostArgs : EventArgs
    {
        public PostArgs(IPost post, int currentPosition = -1)
        {
            Post = post;
            CurrentPosition = currentPosition;
        }

        public IPost Post { get; private set; }

        /// <summary>The post's index in the list it came from, or -1.</summary>
        public int CurrentPosition { get; private set; }
    }

    public class PostRefreshArgs : EventArgs
    {
        public PostRefreshArgs(string message, IEnumerable posts, IEnumerable populatedPosts)
        {
            Message = message;
            Posts = posts;
            PopulatedPosts = populatedPosts;
        }

        public string Message { get; private set; }

        /// <summary>Every post the refresh read.</summary>
        public IEnumerable Posts { get; private set; }

        /// <summary>The posts the refresh added or changed (comments read into a post).</summary>
        public IEnumerable PopulatedPosts { get; private set; }
    }

    public class StakeHolderArgs : EventArgs
    {
        public StakeHolderArgs(FacebookStakeholder holder, bool changed)
        {
            Holder = holder;
            Changed = changed;
        }

        public FacebookStakeholder Holder { get; private set; }
        public bool Changed { get; private set; }
    }

    public class GeneralRefreshArgs : EventArgs
    {
        public GeneralRefreshArgs(object results)
        {
            Results = results;
        }

        public object Results { get; private set; }
    }

    /// <summary>A user's posts read from their own file, to be joined to the user in the database.</summary>
    public class LoaderArgs : EventArgs
    {
        private readonly FacebookStakeholder parent;

        public LoaderArgs(FacebookStakeholder parent, FacebookStakeholder holderToLoad)
        {
            this.parent = parent;
            HolderToLoad = holderToLoad;
        }

        public FacebookStakeholder HolderToLoad { get; private set; }

        /// <summary>Makes the loaded posts the posts of the user in the database.</summary>
        public void UpdateLoaderParent()
        {
            parent.SetLoadedPosts(HolderToLoad.Posts);
        }
    }
}
