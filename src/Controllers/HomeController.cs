/*
 * Serves the public pages, plus a list of all customers for a logged-in customer.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DorveLor.Models;

namespace DorveLor.Controllers
{
    public class HomeController : Controller
    {
        Database1Entities3 db = new Database1Entities3();
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult About()
        {
            return View();
        }
        public ActionResult Contectus()
        {
            return View();
        }
        public ActionResult ViewAll()
        {
           // Only the customer key is checked here, so an admin session alone does not show this
           // list.
           if (Session["UID"] != null)
            {
                return View(db.Customers.ToList());
            }
            return null;
        }
            
    }

}
