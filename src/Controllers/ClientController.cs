/*
 * Lets a logged-in customer open the post form and submit a post, and redirects to login when
 * Session["UID"] is missing.
 */
using System;
using System.Web;
using System.Web.Mvc;
using DorveLor.Models;

namespace DorveLor.Controllers
{
    public class ClientController : Controller
    {
        
        public ActionResult Gallary()
        {
            return View();
        }
        public ActionResult PostAdd()
        {
            if (Session["UID"] == null)
            {
                return RedirectToAction("Login", "Account");
            }
            return View();
        } 
        [HttpPost]
        public ActionResult Postsubmits(Posts add)
        {
            if (Session["UID"] == null)
            {
                return RedirectToAction("Login", "Account");
            }
            // The owner id comes from the session, not the form, and the cast expects the int that
            // Signin stored.
            add.CID = (int)Session["UID"];
            AccountV A = new AccountV();
            A.Addcar(add);
            return RedirectToAction("Index", "Home");
        }


    }
}
