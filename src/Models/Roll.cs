/*
 * Plain data holder for a roll record with an integer ID, a name and a description, each over a
 * private field.
 */
namespace BookStore.Models
{
    public class Roll
    {
        private int rollID;
        private string rollName;
        private string description;

        public int RollID { get => rollID; set => rollID = value; }
        public string RollName { get => rollName; set => rollName = value; }
        public string Description { get => description; set => description = value; }
    } 
}
