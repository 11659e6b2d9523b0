/*
 * Admin pages that list customers and posts and delete a customer by user name. Each data action
 * requires Session["AID"], which AccountController.Signin sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DorveLor.Models;

namespace DorveLor.Controllers
{
    public class AdminController : Controller
    {
        Database1Entities3 db = new Database1Entities3();

        [HttpGet]
        public ActionResult AdminView() 
        { 
            return View();
        }



        public  ActionResult ViewAll()
        {
           
            if (Session["AID"] != null)
            {
                return View( db.Customers.ToList()); 
            }
            return null;
        }

        public ActionResult Viewpendingpost()
        {

            if (Session["AID"] != null)
            {
                return View(db.Posts1.ToList());
            }
            return null;
        }

        public ActionResult Delete()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Deletion(Customer c)
        {
            AccountV A = new AccountV();
            // deletecustomer returns the last customer with that user name, or null if there is
            // none. That entity comes from AccountV's context, so it is attached here before
            // Remove. The redirect happens whether or not a row was deleted.
            Customer c1 = A.deletecustomer(c);
            if (c1 != null && Session["AID"] != null)
            {
                db.Customers.Attach(c1);
                db.Customers.Remove(c1);
                db.SaveChanges();
            }
            return RedirectToAction("Index","Home");
        }
    }
}
