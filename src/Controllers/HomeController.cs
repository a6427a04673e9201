using Microsoft.AspNetCore.Mvc;

namespace CRMSolution.Controllers
{
    public class HomeController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }
    }
}
