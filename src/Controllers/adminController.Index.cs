/*
 * Serves the admin area's index page by returning its default view.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace autoparts.Controllers
{
    public partial class adminController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
