// Stand-in for JoeBlogs.MetaWeblogWrapper: the metaWeblog (and blogger.deletePost) calls of the
// JoeBlogs WordPress client library, spoken as XML-RPC to the URL given (the site's xmlrpc.php).
using System;
using System.Collections.Generic;
using System.Linq;

namespace JoeBlogs
{
    public class MetaWeblogWrapper
    {
        protected readonly string Url, Username, Password;
        protected const int BlogId = 0;

        protected MetaWeblogWrapper(string url, string username, string password)
        {
            Url = url; Username = username; Password = password;
        }

        protected object Call(string method, params object[] args) => XmlRpc.Call(Url, method, args);

        /// <summary>Creates the post and returns its id; publish false leaves it a draft.</summary>
        public int NewPost(Post post, bool publish)
            => Convert.ToInt32(Call("metaWeblog.newPost", BlogId, Username, Password, ToStruct(post), publish));

        public bool EditPost(int postId, Post post, bool publish)
            => (bool)Call("metaWeblog.editPost", postId.ToString(), Username, Password, ToStruct(post), publish);

        public Post GetPost(int postId)
            => FromStruct((IDictionary<string, object>)Call("metaWeblog.getPost", postId.ToString(), Username, Password));

        public IEnumerable<Post> GetRecentPosts(int count)
            => ((object[])Call("metaWeblog.getRecentPosts", BlogId, Username, Password, count))
                .Select(p => FromStruct((IDictionary<string, object>)p)).ToArray();

        public bool DeletePost(int postId)
            => (bool)Call("blogger.deletePost", "", postId.ToString(), Username, Password, true);

        public MediaObjectInfo NewMediaObject(MediaObject media)
            => ToInfo(Call("metaWeblog.newMediaObject", BlogId, Username, Password, new Dictionary<string, object>
                { { "name", media.Name }, { "type", media.Type }, { "bits", media.Bits } }));

        protected static MediaObjectInfo ToInfo(object answer)
        {
            var map = (IDictionary<string, object>)answer;
            return new MediaObjectInfo { ID = Convert.ToString(Get(map, "id")), URL = Convert.ToString(Get(map, "url")) };
        }

        protected static object Get(IDictionary<string, object> map, string key)
            => map.TryGetValue(key, out object value) ? value : null;

        // Dates left at default(DateTime) are not sent, so the site dates the post itself.
        static Dictionary<string, object> ToStruct(Post post) => new Dictionary<string, object>
        {
            { "title", post.Title },
            { "description", post.Body },
            { "dateCreated", post.DateCreated == default(DateTime) ? (object)null : post.DateCreated },
            { "date_created_gmt", post.date_created_gmt == default(DateTime) ? (object)null : post.date_created_gmt },
            { "categories", post.Categories },
            { "mt_keywords", post.Tags == null ? null : string.Join(",", post.Tags) },
            { "wp_post_thumbnail", post.ThumbnailID },
            { "custom_fields", post.CustomFields?.Select(f => new Dictionary<string, object>
                { { "id", f.Id }, { "key", f.Key }, { "value", f.Value } }).ToArray() },
        };

        static Post FromStruct(IDictionary<string, object> map)
        {
            var keywords = Convert.ToString(Get(map, "mt_keywords"));
            return new Post
            {
                Title = Convert.ToString(Get(map, "title")),
                Body = Convert.ToString(Get(map, "description")),
                DateCreated = Get(map, "dateCreated") as DateTime? ?? default(DateTime),
                date_created_gmt = Get(map, "date_created_gmt") as DateTime? ?? default(DateTime),
                Categories = ((object[])Get(map, "categories") ?? new object[0]).Select(Convert.ToString).ToArray(),
                Tags = keywords.Length == 0 ? new string[0] : keywords.Split(','),
                ThumbnailID = Get(map, "wp_post_thumbnail") == null ? null : Convert.ToString(Get(map, "wp_post_thumbnail")),
                CustomFields = ((object[])Get(map, "custom_fields") ?? new object[0]).Cast<IDictionary<string, object>>()
                    .Select(f => new CustomField { Id = Convert.ToString(Get(f, "id")), Key = Convert.ToString(Get(f, "key")), Value = Convert.ToString(Get(f, "value")) })
                    .ToArray(),
            };
        }
    }
}
