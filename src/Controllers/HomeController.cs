/*
 * Serves the site's public pages. Each action reads no input and returns the view whose name
 * matches the action, found by MVC naming convention, without passing any model or touching the
 * database.
 */
using System;
using System.Web;
using System.Web.Mvc;


namespace autoparts.Controllers
{
    public partial class HomeController :Controller
    {
        
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult contact()
        {
            return View();
        }
       // error page
        public ActionResult error()
        {
            return View();
        }
        //item details 
        public ActionResult details()
        {
            return View();
        }
         
         
        //about page
        public ActionResult about()
        {
            return View();
        }
        public ActionResult service()
        {
            return View();
        }
    }

}
