/*
 * Entity Framework context bound to the Database1Entities1 connection string, exposing
 * registration rows.
 */
namespace autoparts.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class Database1Entities1 : DbContext
    {
        public Database1Entities1()
            : base("name=Database1Entities1")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops code-first model building, so the model must come from the
            // connection string's mapping.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<registration> registrations { get; set; }
    }
}
