/*
 * Entity Framework context exposing the Admin, Customer and Posts entities as queryable sets.
 */
namespace DorveLor.Models
{
    using System.Data.Entity;

    public class Database1Entities3 : DbContext
    {
        /// <summary>
        /// The name= form requires a connection string of this name in the configuration file.
        /// </summary>
        public Database1Entities3()
            : base("name=Database1Entities3")
        {
        }

        public virtual DbSet<Admin> Admins { get; set; }
        public virtual DbSet<Customer> Customers { get; set; }
        public virtual DbSet<Posts> Posts1 { get; set; }
    }
}
