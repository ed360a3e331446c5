/*
 * One line of an order, naming the order, the book and the quantity, with each link and the
 * quantity nullable so they may be unset.
 */
namespace BookStore.Models
{
    public class OrderDetail
    {
        private int orderDetailID;
        private int? orderID;
        private int? bookID;
        private int? quantity;

        public int OrderDetailID { get => orderDetailID ; set => orderDetailID = value; }
        public int? OrderID { get => orderID; set => orderID = value; }
        public int? BookID { get => bookID; set => bookID = value; }
        public int? Quantity { get => quantity; set => quantity = value; }
    }
}
