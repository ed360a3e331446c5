/*
 * Defines dlProCatAuth, a flattened row joining book fields with the category's ID and name and
 * the author's name and description. It also defines BigModel, which bundles one such row, a list
 * of them and a list of categories into a single object. Unlike Book, the flags and price here are
 * non-nullable, so they default to false or 0 and cannot hold null.
 */
using System.Collections.Generic;

namespace BookStore.Models
{
    public class dlProCatAuth
    {
        private int bookID;
        private string bookName;
        private bool bestSeller;
        private bool newArrival;
        private string description;
        private double price;
        private string img;
        private int catId;
        private string catName;
        private string authname;
        private string authDesc;

        public int BookID { get => bookID; set => bookID = value; }
        public string BookName { get => bookName; set => bookName = value; }
        public bool BestSeller { get => bestSeller; set => bestSeller = value; }
        public bool NewArrival { get => newArrival; set => newArrival = value; }
        public string Description { get => description; set => description = value; }
        public double Price { get => price; set => price = value; }
        public string Img { get => img; set => img = value; }
        public int CatId { get => catId; set => catId = value; }
        public string CatName { get => catName; set => catName = value; }
        public string Authname { get => authname; set => authname = value; }
        public string AuthDesc { get => authDesc; set => authDesc = value; }
        
        

    }

    public class BigModel
    {
        /// <summary>
        /// The single row and the list are independent, and either is null until it is set.
        /// </summary>
        public dlProCatAuth dlProCatAuth { get; set; }
        public List<dlProCatAuth> dlProCatAuths { get; set; }
        public List<Category> Categories { get; set; }

    }
}
