/*
 * Entity Framework context that exposes the store's eight tables as DbSet properties and binds to
 * the connection string named BookStoreEntities in configuration.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace BookStore.Models
{
    public class BookStoreEntities : DbContext
    {
        private DbSet<Author> authors;
        private DbSet<Book> books;
        private DbSet<Category> categories;
        private DbSet<Order> orders;
        private DbSet<Roll> rolls;
        private DbSet<StatusOrder> statusOrders;
        private DbSet<User> users;
        private DbSet<OrderDetail> orderDetails;

        /// <summary>
        /// The "name=" form makes Entity Framework require that connection string in config rather
        /// than treating the text as a database name.
        /// </summary>
        public BookStoreEntities()
            : base("name=BookStoreEntities")
        {
        }

        /// <summary>
        /// Throwing UnintentionalCodeFirstException stops Entity Framework from building the model
        /// by Code First conventions, so the context only works with a model described by the named
        /// connection string's metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Virtual so the sets can be overridden, for instance by test doubles.
        /// </summary>
        public virtual DbSet<Author> Authors { get => authors; set => authors = value; }
        public virtual DbSet<Book> Books { get => books; set => books = value; }
        public virtual DbSet<Category> Categories { get => categories; set => categories = value; }
        public virtual DbSet<Order> Orders { get => orders; set => orders = value; }
        public virtual DbSet<Roll> Rolls { get => rolls; set => rolls = value; }
        public virtual DbSet<StatusOrder> StatusOrders { get => statusOrders; set => statusOrders = value; }
        public virtual DbSet<User> Users { get => users; set => users = value; }
        public virtual DbSet<OrderDetail> OrderDetails { get => orderDetails; set => orderDetails = value; }
    }
 }
