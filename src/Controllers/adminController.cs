/*
 * Runs the admin side of the parts store: admin signup and login, then adding, listing, editing
 * and deleting item rows. One projectEntities1 context per controller instance handles every
 * database call and is disposed with the controller. Login checks a hashed password and sets a
 * forms-auth cookie, which the Authorize attribute on the POST add, Delete1 and EditOK requires.
 * Editing runs from Edit, which loads an item, to EditOK, which writes the form fields back and
 * redirects to update.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Security;
using autoparts.Models;

namespace autoparts.Controllers
{
    public partial class adminController : Controller
    {
         /// <summary>
         /// MVC builds a new controller for each request, so entities tracked by this context live
         /// for one request and are released in Dispose.
         /// </summary>
         projectEntities1 pro = new projectEntities1();
        public ActionResult log()
        {
            return View();
        }
        public ActionResult sidebar()
        {

            return View();

        }
        public ActionResult pic()
        {

            return View();
        }
        public ActionResult add()
        {

            return View();
        }
        public ActionResult adding()
        {


            return Redirect("add");
        }
		public ActionResult adminlogin()
        {
            string name = Request["username"];
            string pass = Request["password"];
            // Loads the admin rows with this exact username, then accepts if any stored hash
            // verifies the password. An unknown name gives an empty list and falls through to the
            // log page.
            if (pro.admin1.Where(x => x.username == name).ToList().Any(x => Crypto.VerifyHashedPassword(x.password, pass)))
            {
                // Passing false makes the cookie last for the browser session only, not across
                // restarts.
                FormsAuthentication.SetAuthCookie(name, false);

                return RedirectToAction("function");
                
            }
            else
            {
                return RedirectToAction("log");
            }
        }
        [HttpPost]
        [Authorize]

        public ActionResult add(item item)
        {
            pro.items.Add(item);

            pro.SaveChanges();

            return RedirectToAction("function");

        }


        

        public ActionResult function()
        {
            return View();
        }

        public ActionResult signup()
        {
            return View("signup");
        }
        /// <summary>
        /// Returns JSON 0 when the username already exists and 1 when it is free. The comparison is
        /// exact and case-sensitive, and it runs in memory after every admin row is loaded.
        /// </summary>
        public JsonResult ValidateUN(FormCollection form)
        {
            string name = form["username"];

            foreach (var account in pro.admin1.ToList())
            {
                if (account.username == name)
                {
                    //return exist
                    return Json(0);
                }
            }
            return Json(1);
        }
        [HttpPost]
        public ActionResult signup1()
        {
            string name = Request["name"];
            string pass = Request["pass"];

            admin1 account = new admin1();
            account.username = name;
            // Crypto.HashPassword produces a salted hash, the same form that VerifyHashedPassword
            // checks in adminlogin.
            account.password = Crypto.HashPassword(pass);
            pro.admin1.Add(account);


            pro.SaveChanges();
            // Renders the function view directly instead of redirecting, so the address bar stays
            // on signup1.
            return View("function");
        }

        public ActionResult view()
        {

            return View(pro.items.ToList());
        }

        public ActionResult delete()
        {

            return View(pro.items.ToList());
        }

        public ActionResult update()
        {
            return View(pro.items.ToList());
        }


       
        public ActionResult adminview(admin loginInfo)
        {
            return RedirectToAction("function");
        }
        public ActionResult admindel(admin loginInfo)
        {
            return RedirectToAction("function");
        }
        public ActionResult adminupdate(admin loginInfo)
        {
            
            return RedirectToAction("function");
        }

        //loads an item for editing
        public ActionResult Edit(int id)
        {
            // First throws InvalidOperationException when no item has this id, so an unknown id
            // ends in an error page rather than an empty form.
            var EditValues = pro.items.First(s => s.I_Id == id);
            return View(EditValues);

        }
        [Authorize]
        public ActionResult Delete1(int id)
        {
            var item = pro.items.First(x => x.I_Id == id);
            // Remove only marks the row; the delete reaches the database at SaveChanges.
            pro.items.Remove(item);
            pro.SaveChanges();
            return RedirectToAction("delete");
        }

        [Authorize]
        public ActionResult EditOK(int id)
        {
            var obj = pro.items.First(s => s.I_Id == id);
            obj.iname = Request["name"];
            obj.icolor = Request["color"];
            // int.Parse throws on an empty or non-numeric field, so SaveChanges is never reached
            // and none of the edited fields are stored.
            obj.iprice = int.Parse(Request["iprice"]);

            obj.quantity = int.Parse(Request["quantity"]);


            obj.warranty = Request["warranty"];

            pro.SaveChanges();
            return RedirectToAction("update");
        }

        protected override void Dispose(bool disposing)
        {
            // The context is disposed only on an explicit dispose, not during finalization.
            if (disposing) pro.Dispose();
            base.Dispose(disposing);
        }
        
    }
    
}
