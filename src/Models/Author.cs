/*
 * Plain data holder for an author record, each property reading and writing its own private
 * backing field.
 */
namespace BookStore.Models
{
    public class Author
    {
        private int authorID;
        private string authorName;
        private bool? status;
        private string authDescription;

        public int AuthorID { get => authorID; set => authorID = value; }
        public string AuthorName { get => authorName; set => authorName = value; }
        /// <summary>
        /// Nullable, so a missing status is null rather than false.
        /// </summary>
        public bool? Status { get => status; set => status = value; }
        public string AuthDescription { get => authDescription; set => authDescription = value; }
    }
}
