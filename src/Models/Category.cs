/*
 * Plain data holder for a book category with an integer ID, a name and a nullable status flag,
 * each backed by a private field.
 */
namespace BookStore.Models
{
    public class Category
    {
        private int categoryID;
        private string categoryName;
        private bool? status;

        public int CategoryID { get => categoryID; set => categoryID = value; }
        public string CategoryName { get => categoryName; set => categoryName = value; }
        public bool? Status { get => status; set => status = value; }
    }
}
