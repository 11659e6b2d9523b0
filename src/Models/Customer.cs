/*
 * Plain entity for a customer record: id, user name, email, password, plus Ans1 and Ans2.
 */
namespace DorveLor.Models
{
    public class Customer
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string Ans1 { get; set; }
        public string Ans2 { get; set; }
    }
}
