/*
 * One registered customer row in Database1Entities1.registrations; password holds the
 * Crypto.HashPassword hash that register1 sets.
 */
namespace autoparts.Models
{
    public class registration
    {
        public int Id { get; set; }
        public string name { get; set; }
        public string password { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string company { get; set; }
        public string address { get; set; }
    }
}
