namespace autoparts.Models
{
    public partial class admin
    {
    }
}
