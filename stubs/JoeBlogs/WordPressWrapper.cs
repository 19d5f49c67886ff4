// Stand-in for JoeBlogs.WordPressWrapper: the wp.* calls of the JoeBlogs WordPress client library
// (authors, categories, file upload) on top of MetaWeblogWrapper, as XML-RPC to the site's xmlrpc.php.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace JoeBlogs
{
    public class WordPressWrapper : MetaWeblogWrapper
    {
        /// <param name="url">The XML-RPC address itself, e.g. "http://site/xmlrpc.php".</param>
        public WordPressWrapper(string url, string username, string password) : base(url, username, password) { }

        public IEnumerable<Author> GetAuthors()
            => ((object[])Call("wp.getAuthors", BlogId, Username, Password)).Cast<IDictionary<string, object>>()
                .Select(a => new Author { UserID = Convert.ToInt32(Get(a, "user_id")), DisplayName = Convert.ToString(Get(a, "display_name")) })
                .ToArray();

        public IEnumerable<Category> GetCategories()
            => ((object[])Call("wp.getCategories", BlogId, Username, Password)).Cast<IDictionary<string, object>>()
                .Select(c => new Category
                {
                    CategoryID = Convert.ToInt32(Get(c, "categoryId")),
                    ParentCategoryID = Convert.ToInt32(Get(c, "parentId")),
                    CategoryName = Convert.ToString(Get(c, "categoryName")),
                    Description = Convert.ToString(Get(c, "description")),
                }).ToArray();

        /// <summary>Creates a category and returns its id; a null parent sends none.</summary>
        public int NewCategory(string name, int? parentId, string description, string slug)
            => Convert.ToInt32(Call("wp.newCategory", BlogId, Username, Password, new Dictionary<string, object>
                { { "name", name }, { "slug", slug }, { "parent_id", parentId }, { "description", description } }));

        /// <summary>Uploads the file at path under the given name, attached to postId.</summary>
        public MediaObjectInfo UploadFile(string path, string name, bool overwrite, string mimeType, int postId)
            => ToInfo(Call("wp.uploadFile", BlogId, Username, Password, new Dictionary<string, object>
                { { "name", name }, { "type", mimeType }, { "bits", File.ReadAllBytes(path) }, { "overwrite", overwrite }, { "post_id", postId } }));
    }
}
