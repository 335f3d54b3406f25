/*
 * Serves the storefront's account pages, most returning a default view; CheckUserName and
 * register1 open a Database1Entities1 context to read or add registration rows and dispose it
 * afterwards.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using autoparts.Models;

namespace autoparts.Controllers
{
    public partial class HomeController : Controller
    {
        public ActionResult cart()
        {
            return View();
        }
        public ActionResult category()
        {
            return View();
        }
        public ActionResult CheckUserName()
        {
            Database1Entities1 obj = new Database1Entities1();
            String u = Request["u"];

            // Counts registrations whose name equals the u request value; the count is read before
            // the context is disposed.
            int count = obj.registrations.Where(x => x.name == u).Count();
            obj.Dispose();
            // JSON true means the name is already registered (count above zero), false means no
            // row has it.
            if (count == 0)
                return Json(false, JsonRequestBehavior.AllowGet);
            else
                return Json(true, JsonRequestBehavior.AllowGet);
        }
        public ActionResult myaccount()
        {
            return View();
        }
        public ActionResult specials()
        {
            return View();
        }
        public ActionResult register()
        {
            return View();
        }
        public ActionResult chk()
        {
            return View();
        }

        [HttpPost]
        public ActionResult register1()
        {
            registration u = new registration();

            // Form keys are short: n name, pw password, m email, p phone, c company, ad address.
            String n = Request["n"];
            String p = Request["pw"];
            String e = Request["m"];
            String ph = Request["p"];
            String c = Request["c"];
            String a = Request["ad"];

            Database1Entities1 obj = new Database1Entities1();

            u.name = n;
            // The stored value is a salted hash from Crypto.HashPassword, not the submitted
            // password.
            u.password = System.Web.Helpers.Crypto.HashPassword(p);
            u.email = e;
            u.phone = ph;
            u.company = c;
            u.address = a;
            obj.registrations.Add(u);
            obj.SaveChanges();
            obj.Dispose();

            return View("myaccount");
        }
    }
}
