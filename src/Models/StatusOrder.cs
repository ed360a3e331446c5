/*
 * Plain data holder pairing an order status ID with its name.
 */
namespace BookStore.Models
{
    public class StatusOrder
    {
        private int statusOrderID;
        private string statusOrderName;

        public int StatusOrderID { get => statusOrderID; set => statusOrderID = value; }
        public string StatusOrderName { get => statusOrderName; set => statusOrderName = value; }
    }
}
