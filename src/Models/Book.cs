/*
 * Carries one book record as properties over private fields. The author link, release date, price
 * and flags are nullable, while the ID and category ID are not, so those two read 0 when never
 * set.
 */
using System;

namespace BookStore.Models
{
    public class Book
    {
        private int bookID;
        private string bookName;
        private int? authorID;
        private DateTime? dateRelease;
        private double? price;
        private string description;
        private string img;
        private int categoryID;
        private bool? status;
        private bool? newArrival;
        private bool? bestSeller;

        public int BookID { get => bookID; set => bookID = value; }
        public string BookName { get => bookName; set => bookName = value; }
        /// <summary>
        /// Nullable, so a book can exist with no author linked.
        /// </summary>
        public int? AuthorID { get => authorID; set => authorID = value; }
        public DateTime? DateRelease { get => dateRelease; set => dateRelease = value; }
        public double? Price { get => price; set => price = value; }
        public string Description { get => description; set => description = value; }
        public string Img { get => img; set => img = value; }
        /// <summary>
        /// Non-nullable, unlike AuthorID, so every book carries some category value, 0 if never
        /// assigned.
        /// </summary>
        public int CategoryID { get => categoryID; set => categoryID = value; }

        public bool? Status { get => status; set => status = value; }

        /// <summary>
        /// Both flags are nullable; null means neither true nor false was stored.
        /// </summary>
        public bool? NewArrival { get => newArrival; set => newArrival = value; }
        public bool? BestSeller { get => bestSeller; set => bestSeller = value; }

    }
}
