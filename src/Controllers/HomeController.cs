/*
 * Serves a bookstore's pages from an Entity Framework context: private query helpers project books
 * into dlProCatAuth rows, and the public actions put those rows plus the active categories into
 * one shared BigModel before rendering. Four listing actions reuse the Index view and differ only
 * in which helper fills the book list. Login, AddToCart and PayOrder share state only through the
 * UserLogin and ListOrder properties on ss. The user and the cart ids set there are what PayOrder
 * reads to write an order and its details, after which it clears the cart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data.Entity;
using BookStore.Models;

namespace BookStore.Controllers
{
    public partial class HomeController : Controller
    {
        /// <summary>
        /// One context per controller instance; every helper and action below queries and saves
        /// through it.
        /// </summary>
        BookStoreEntities db = new BookStoreEntities();
        /// <summary>
        /// Each action overwrites the properties it needs on this one model before passing it to a
        /// view.
        /// </summary>
        BigModel model = new BigModel();
        /// <summary>
        /// Holds UserLogin and ListOrder, the only state that Login, AddToCart and PayOrder share.
        /// </summary>
        SessionManagement ss = new SessionManagement();

        //// LIỆT KÊ SÁCH THEO CATEGORY
        private List<dlProCatAuth> _ListAllBooks()
        {
            List<dlProCatAuth> list = new List<dlProCatAuth>();
            // The unused left join keeps books whose category is missing or inactive, so only the
            // book's own Status filters the list. Substring runs in SQL, so descriptions under 100
            // characters come back whole; Img gets its folder, e.g. "/img/products/" + "a.jpg" gives
            // "/img/products/a.jpg".
            list = (from pr in db.Books
                    where pr.Status == true
                    join pro_cat in db.Categories on pr.CategoryID equals pro_cat.CategoryID into h
                    from pc in h.DefaultIfEmpty()
                    select new dlProCatAuth
                    {
                        BookID = pr.BookID,
                        BookName = pr.BookName,
                        BestSeller = pr.BestSeller ?? false,
                        NewArrival = pr.NewArrival ?? false,
                        Description = pr.Description.Substring(0,100),
                        Price = pr.Price ?? 0,
                        Img = "/img/products/" + pr.Img
                    }).ToList();
            return list;
        }

        private List<Category> _ListAllCategory()
        {
            List<Category> list = new List<Category>();
            // Only active categories are listed, so every action's category list leaves out
            // inactive ones.
            list = db.Categories.Where(c => c.Status == true).ToList();
            return list;
        }

        private List<dlProCatAuth> _ListBooksBestSeller()
        {
            List<dlProCatAuth> list = new List<dlProCatAuth>();
            // Same projection as _ListAllBooks, narrowed to books flagged BestSeller; a null flag
            // fails the comparison, so such books are left out.
            list = (from pr in db.Books
                    where pr.Status == true && pr.BestSeller == true
                    join pro_cat in db.Categories on pr.CategoryID equals pro_cat.CategoryID into h
                    from pc in h.DefaultIfEmpty()
                    select new dlProCatAuth
                    {
                        BookID = pr.BookID,
                        BookName = pr.BookName,
                        BestSeller = pr.BestSeller ?? false,
                        NewArrival = pr.NewArrival ?? false,
                        Description = pr.Description.Substring(0, 100),
                        Price = pr.Price ?? 0,
                        Img = "/img/products/" + pr.Img
                    }).ToList();
            return list;
        }

        private List<dlProCatAuth> _ListNewBooks()
        {
            List<dlProCatAuth> list = new List<dlProCatAuth>();
            // Same projection again, keeping only active books with NewArrival set to true.
            list = (from pr in db.Books
                    where pr.Status == true && pr.NewArrival == true
                    join pro_cat in db.Categories on pr.CategoryID equals pro_cat.CategoryID into h
                    from pc in h.DefaultIfEmpty()
                    select new dlProCatAuth
                    {
                        BookID = pr.BookID,
                        BookName = pr.BookName,
                        BestSeller = pr.BestSeller ?? false,
                        NewArrival = pr.NewArrival ?? false,
                        Description = pr.Description.Substring(0, 100),
                        Price = pr.Price ?? 0,
                        Img = "/img/products/" + pr.Img
                    }).ToList();
            return list;
        }

        private List<dlProCatAuth> _ListBooksByCategory(int id)
        {
            List<dlProCatAuth> list = new List<dlProCatAuth>();
            // The cross join plus the ID equality acts as an inner join, so unlike _ListAllBooks a
            // book shows only when its category exists and is active.
            list = (from pr in db.Books
                    from cat in db.Categories
                    where pr.Status == true && cat.CategoryID == id && cat.Status == true && pr.CategoryID == cat.CategoryID
                    select new dlProCatAuth
                    {
                        BookID = pr.BookID,
                        BookName = pr.BookName,
                        BestSeller = pr.BestSeller ?? false,
                        NewArrival = pr.NewArrival ?? false,
                        Description = pr.Description.Substring(0, 100),
                        Price = pr.Price ?? 0,
                        Img = "/img/products/" + pr.Img
                    }).ToList();
            return list;
        }

        private dlProCatAuth _ProductDetail(int id)
        {
            dlProCatAuth detail = new dlProCatAuth();
            // No Status filter here, so inactive books can still be shown by ID. The category join
            // is inner, so a book with no matching category gives null, as does an unknown id; the
            // author join is outer, leaving Authname and AuthDesc null when no author matches.
            // Description is returned whole.
            detail = (from pr in db.Books
                      where pr.BookID == id
                      join cat in db.Categories on pr.CategoryID equals cat.CategoryID
                      join auth in db.Authors on pr.AuthorID equals auth.AuthorID into a
                      from au in a.DefaultIfEmpty()
                      select new dlProCatAuth
                      {
                          BookID = pr.BookID,
                          BookName = pr.BookName,
                          BestSeller = pr.BestSeller ?? false,
                          NewArrival = pr.NewArrival ?? false,
                          Description = pr.Description,
                          Price = pr.Price ?? 0,
                          Img = "/img/products/" + pr.Img,
                          CatId = cat.CategoryID,
                          CatName = cat.CategoryName,
                          Authname = au.AuthorName,
                          AuthDesc = au.AuthDescription
                      }).FirstOrDefault();
            return detail;
        }

        //// TRÌNH DIỄN SÁCH
        public ActionResult Index()
        {
            // Index shows every active book; the other listing actions reuse this view with a
            // filtered list.
            model.dlProCatAuths = _ListAllBooks();
            model.Categories = _ListAllCategory();
            return View(model);
        }
        /// <summary>
        /// NewArrivals, BestSeller and ListBooksByCategory render the "Index" view, so that view
        /// must accept any of these lists.
        /// </summary>
        public ActionResult NewArrivals()
        {
            model.Categories = _ListAllCategory();
            model.dlProCatAuths = _ListNewBooks();
            return View("Index", model);
        }

        public ActionResult BestSeller()
        {
            model.Categories = _ListAllCategory();
            model.dlProCatAuths = _ListBooksBestSeller();
            return View("Index", model);
        }

        public ActionResult ListBooksByCategory(int id)
        {
            model.Categories = _ListAllCategory();
            model.dlProCatAuths = _ListBooksByCategory(id);
            return View("Index", model);
        }


        // DETAILS BOOK
        public ActionResult DetailProduct(int id)
        {
            // The result of _ProductDetail may be null, and it is passed to the view as is.
            model.Categories = _ListAllCategory();
            model.dlProCatAuth = _ProductDetail(id);
            return View(model);
        }
        // THANH TOÁN
        public ActionResult PayMethod()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Login(string username, string password)
        {
            // FirstOrDefault gives null when no user has this exact username and password, which
            // also replaces any user stored by an earlier login.
            ss.UserLogin = (from u in db.Users
                            where u.Username == username && u.Password == password
                            select u).FirstOrDefault();
            // Redirects whether or not a user matched; PayOrder later checks UserLogin for null.
            return RedirectToAction("PayMethod");
        }



        //// ORDER BOOK
        public ActionResult OrderProduct(int id)
        {
            // Each call adds one more copy of the id, then the user returns to the full listing.
            AddToCart(id);
            return RedirectToAction("Index");
        }

        public void AddToCart(int id)
        {
            // The list is created on first use; duplicates are kept on purpose, since PayOrder
            // counts them as the quantity.
            if (ss.ListOrder == null)
            {
                ss.ListOrder = new List<int>();
                ss.ListOrder.Add(id);
            }
            else
            {
                ss.ListOrder.Add(id);
            }
        }
        public void PayOrder()
        {
            // Both branches do nothing when there is no logged-in user or no cart, so nothing is
            // saved.
            if (ss.UserLogin != null)
            {
                if (ss.ListOrder != null)
                {
                    // One detail per distinct book; a missing price counts as 0.
                    var lines = (from id in ss.ListOrder
                                 group id by id into g
                                 join pr in db.Books on g.Key equals pr.BookID
                                 select new
                                 {
                                     // Example: a cart of [3, 3, 5] where book 3 costs 10 and book
                                     // 5 has no price gives lines (3, qty 2, cost 20) and (5, qty
                                     // 1, cost 0), so Total is 20. Ids with no matching book are
                                     // dropped by the join.
                                     Detail = new OrderDetail { BookID = g.Key, Quantity = g.Count() },
                                     Cost = g.Count() * (pr.Price ?? 0)
                                 }).ToList();
                    Order order = new Order
                    {
                        UserID = ss.UserLogin.UserID,
                        DateOrder = DateTime.Now,
                        StatusOrder = 1,
                        Total = lines.Sum(l => l.Cost)
                    };
                    // The order is saved first so the database assigns OrderID before the details
                    // that point to it are written.
                    db.Orders.Add(order);
                    db.SaveChanges();
                    foreach (var l in lines)
                    {
                        // Every detail takes the key generated by the first SaveChanges.
                        l.Detail.OrderID = order.OrderID;
                        db.OrderDetails.Add(l.Detail);
                    }
                    db.SaveChanges();
                    // Emptying the cart means the next AddToCart starts a new list rather than
                    // adding to the paid one.
                    ss.ListOrder = null;
                }
                else
                {

                }
            }
            else
            {

            }
        }
    }
}
