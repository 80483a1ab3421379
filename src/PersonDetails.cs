using System.Collections.Generic;
using FBReader.Core;

namespace FBReader.GUI
{
    /// <summary>A writer and their posts, as the top posters list shows them.</summary>
    public class PersonDetails
    {
        public string Name { get; set; }
        public List<IPost> Posts { get; set; }

        public override string ToString()
        {
            return Posts == null ? Name : string.Format("{0} ({1})", Name, Posts.Count);
        }
    }
}
