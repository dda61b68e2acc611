/*
 * Holds one post's text, identifiers, date, author and attachment names as plain string
 * properties.
 */
namespace quaneno
{
   public class PostList
    {
        public string Message { get; set; }
        public string PostID { get; set; }
        public string Date { get; set; }
        public string UserName { get; set; }
        public string AttachmentName { get; set; }
        public string StorageName { get; set; }
    }
}
