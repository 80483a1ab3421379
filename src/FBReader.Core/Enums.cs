namespace FBReader.Core
{
    public enum PostType { NewsFeed, WallFeed, Photo, Like, Status, Note, CommentedOn, TaggedIn, NewFriends, All }

    public enum AlignmentOptions { Left, Center, Right }

    /// <summary>Which of a user's lists a refresh reads.</summary>
    public enum RefreshPostType { WallFeed, NewsFeed, All }

    /// <summary>Whether the posts come from the user's own lists or from the news feed.</summary>
    public enum SourceType { FromSpecificStakeHolder, FromNewsFeed }
}
