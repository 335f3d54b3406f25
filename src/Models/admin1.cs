/*
 * Admin account row; password holds the hash that signup1 writes, not plain text.
 */
namespace autoparts.Models
{
    public partial class admin1
    {
        public string username { get; set; }
        public string password { get; set; }
        public int id { get; set; }
    }
}
