using System;
using System.Web;
using System.Web.Mvc;

namespace autoparts.Controllers
{
    public class AdminController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
