// Stand-in for the data types of the JoeBlogs WordPress client library (post, custom field,
// category, media object, upload result, author), with the members the program uses.
using System;

namespace JoeBlogs
{
    public class Post
    {
        public string Title { get; set; }
        public string Body { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime date_created_gmt { get; set; }
        public string[] Categories { get; set; }
        public string[] Tags { get; set; }
        public CustomField[] CustomFields { get; set; }
        public string ThumbnailID { get; set; }
    }

    public class CustomField
    {
        // The site's id of a field read back by GetPost, so EditPost updates it instead of adding a copy.
        internal string Id;
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class Category
    {
        public int CategoryID { get; set; }
        public int ParentCategoryID { get; set; }
        public string CategoryName { get; set; }
        public string Description { get; set; }
    }

    public class MediaObject
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public byte[] Bits { get; set; }
    }

    /// <summary>What the site answers for an uploaded file.</summary>
    public class MediaObjectInfo
    {
        public string ID { get; set; }
        public string URL { get; set; }
    }

    public class Author
    {
        public int UserID { get; set; }
        public string DisplayName { get; set; }
    }
}
