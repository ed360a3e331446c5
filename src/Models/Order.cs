/*
 * Holds one order record: its ID, the ordering user's ID, order and ship dates, a status code and
 * a total, all but the ID nullable.
 */
using System;

namespace BookStore.Models
{
    public class Order
    {
        private int orderID;
        private int? userID;
        private DateTime? dateOrder;
        private DateTime? shipDateOrder;
        private int? statusOrder;
        private double? total;

        public int OrderID { get => orderID; set => orderID = value; }
        public int? UserID { get => userID; set => userID = value; }
        public DateTime? DateOrder { get => dateOrder; set => dateOrder = value; }
        public DateTime? ShipDateOrder { get => shipDateOrder; set => shipDateOrder = value; }
        /// <summary>
        /// An integer status code, stored as a number rather than as the StatusOrder model.
        /// </summary>
        public int? StatusOrder { get => statusOrder; set => statusOrder = value; }
        public double? Total { get => total; set => total = value; }
    }
}
