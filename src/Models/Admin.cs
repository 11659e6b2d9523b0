/*
 * Plain entity holding an administrator's id, name and password.
 */
namespace DorveLor.Models
{
    public class Admin
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
    }
}
