/*
 * Holds one user account: ID, full name, phone, username, password, roll ID, email, address and a
 * nullable sex flag, each over a private field.
 */
namespace BookStore.Models
{
    public class User
    {
        private int userID;
        private string fullName;
        private string phone;
        private string username;
        private string password;
        private int rollID;
        private string email;
        private string address;
        private bool? sex;

        public int UserID { get => userID; set => userID = value; }
        public string FullName { get => fullName; set => fullName = value; }
        public string Phone { get => phone; set => phone = value; }
        public string Username { get => username; set => username = value; }
        public string Password { get => password; set => password = value; }
        /// <summary>
        /// Non-nullable, so a user whose roll was never assigned reads as 0.
        /// </summary>
        public int RollID { get => rollID; set => rollID = value; }
        public string Email { get => email; set => email = value; }
        public string Address { get => address; set => address = value; }
        /// <summary>
        /// Nullable, so an unspecified value is null rather than false.
        /// </summary>
        public bool? Sex { get => sex; set => sex = value; }
    }
}
