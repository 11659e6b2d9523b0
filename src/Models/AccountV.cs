/*
 * Runs the database lookups behind the controllers: credential checks, email existence, post
 * insertion, reset matching and lookup for deletion. Each instance has its own context, and the
 * entities it returns stay tracked there, so callers attach them to their own context before
 * saving.
 */
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Data.Entity;
using DorveLor.Models;
using System.Linq.Expressions;

namespace DorveLor.Models
{
    public class AccountV
    {
        Database1Entities3 db = new Database1Entities3();
        public bool validateAdmin(Admin u)
        {
            // The name filter runs in the database, and AsEnumerable moves the hash check into
            // memory. On the first match, the Id is copied onto the passed-in object, which Signin
            // then stores in the session.
            foreach (Admin p in db.Admins.Where(x => x.Name == u.Name).AsEnumerable().Where(x => Crypto.VerifyHashedPassword(x.Password, u.Password ?? "")))
            {
                u.Id = p.Id;
                return true;
            }
            return false;
        }
        public bool validateCustomer(Customer c)
        {
            foreach (Customer q in db.Customers.Where(x => x.UserName == c.UserName).AsEnumerable().Where(x => Crypto.VerifyHashedPassword(x.Password, c.Password ?? "")))
            {
                c.Id = q.Id;
                return true;
            }
            return false;
        }
        public bool CheckEmail(string email)
        {
            foreach (Customer p in db.Customers.Where(x => x.Email == email))
            {
                return true;
            }
            return false;
        }
        public void Addcar(Posts car)
        {
            // An existing post with the same Id and no status is also marked "unapproved", in the
            // same SaveChanges that adds the new post.
            foreach (Posts post in db.Posts1.Where(x => x.Id == car.Id && x.Status == null))
            {
                post.Status = "unapproved";
            }
            car.Status = "unapproved";
            db.Posts1.Add(car);
            db.SaveChanges();
        }
        public Customer ChangeCustomer(Customer c)
        {
            Customer f = new Customer();
            // If several rows match, the last one enumerated is returned.
            foreach(Customer O in db.Customers.Where(x=>x.Email==c.Email && x.Ans1==c.Ans1&& x.Ans2 == c.Ans2) )
            {
                f = O;
            }
            return f;
        }
        public Customer deletecustomer(Customer u)
        {
            Customer us = null;
            foreach (Customer p in db.Customers.Where(x => x.UserName == u.UserName))
            {
                us = p;
            }
         
                return us;
        }
        
    }

}
