/*
 * Serves the customer landing page by returning its default view, with no model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace autoparts.Controllers
{
    public class CustomerController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
