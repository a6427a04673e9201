using Microsoft.AspNetCore.Mvc;

namespace CRMSolution.Controllers
{
    public class UserController : Controller
    {
        public IActionResult MyProfile()
        {
            return View();
        }
    }
}
