/*
 * Entity Framework context bound to the projectEntities1 connection string, exposing the admin,
 * company and item tables.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace autoparts.Models
{
    public partial class projectEntities1 : DbContext
    {
        public projectEntities1()
            : base("name=projectEntities1")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here blocks Code First, so the model must come from the database-first
            // mapping.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<admin> admins { get; set; }
        public DbSet<admin1> admin1 { get; set; }
        public DbSet<company> companies { get; set; }
        public DbSet<item> items { get; set; }
    }
}
