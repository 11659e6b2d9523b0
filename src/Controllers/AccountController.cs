/*
 * Handles login, signup and password reset for admins and customers, using AccountV for lookups
 * and its own Database1Entities3 context for writes. Signin checks admin credentials first and
 * customer credentials second, then stores the matched id in Session["AID"] or Session["UID"]; the
 * other controllers test these keys before serving data. Change resets a customer's password by
 * mailing a random value, and stores its hash only after the mail has been sent, so a failed send
 * leaves the stored password unchanged.
 */
using System;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Net.Mail;
using System.Net;
using DorveLor.Models;

namespace DorveLor.Controllers
{
    public class AccountController : Controller
    {
        Database1Entities3 db = new Database1Entities3();

        [HttpGet]
        public ActionResult Login()
        {
            return View();
        }
        public ActionResult Signup()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Change(Customer c)
        {
            AccountV A = new AccountV();
            // ChangeCustomer returns a blank Customer, not null, when the email and both answers
            // match no row, so a null Email here means no match.
            Customer C = A.ChangeCustomer(c);
            if (C.Email != null)
            {
                // Format "N" gives the GUID as 32 hex digits with no hyphens.
                string pass = Guid.NewGuid().ToString("N");
                MailMessage mail = new MailMessage();

                mail.Subject = "Password of Your Account";
                mail.From = new MailAddress("noreply@carsales.example");
                mail.To.Add(new MailAddress(C.Email));
                mail.Body = "You have requested for your Email to change password : " + pass;
                mail.IsBodyHtml = true;
                SmtpClient smtp = new SmtpClient("smtp.gmail.com", 587);
                smtp.EnableSsl = true;
                smtp.Credentials = new NetworkCredential("noreply@carsales.example", "YOUR_SMTP_PASSWORD");

                try
                {
                    smtp.Send(mail);
                }
                catch (Exception)
                {
                    return View();
                }
                // C belongs to AccountV's context, so it is attached to this context first; the
                // password set after attaching is the change that SaveChanges writes.
                db.Customers.Attach(C);
                C.Password = Crypto.HashPassword(pass);
                db.SaveChanges();
                return RedirectToAction("Login");
            }
            return View();
        } 
        [HttpPost]
        public ActionResult Signin(Admin u,Customer c)
        {
            AccountV A = new AccountV();
            bool admin = A.validateAdmin(u);
            bool customer = A.validateCustomer(c);

            // If both checks pass, the admin branch wins and the customer session is not set.
            if (admin == true)
            
            {
                Session["AID"] = u.Id;
                return RedirectToAction("AdminView", "Admin");
            }
            if (customer == true)
            {
                Session["UID"] = c.Id;
                return RedirectToAction("Index", "Home");
            }
            return RedirectToAction("Login");
        }

        public JsonResult CheckEmail()
        {
            AccountV A = new AccountV();
            string Email = Request["Email"];
            if (A.CheckEmail(Email))
                return Json(true, JsonRequestBehavior.AllowGet);
            else
                return Json(false, JsonRequestBehavior.AllowGet);
        }
        [HttpPost]
        public ActionResult Signup(Customer c)
        {
            if (ModelState.IsValid)
            {
                // The hash replaces the plain password before the row is added, and a null
                // password is hashed as an empty string.
                c.Password = Crypto.HashPassword(c.Password ?? "");
                db.Customers.Add(c);
                db.SaveChanges();
                return RedirectToAction("Index", "Home");
            }
            return View(c);
        }
        [HttpPost]
        public ActionResult Forgetpass()
        {
            return View();
        }
         [HttpPost]
        public ActionResult Save()
        {
            return View();
        }

        public ActionResult Car()
        {
            return View();
        }
        public ActionResult Bike()
        {
            return View();
        }
        public ActionResult Others()
        {
            return View();
        }
    }
}
