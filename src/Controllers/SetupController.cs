using Microsoft.AspNetCore.Mvc;

namespace CRMSolution.Controllers
{
    public class SetupController : Controller
    {
        public IActionResult Campaigns()
        {
            return View();
        }
    }
}
