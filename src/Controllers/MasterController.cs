using Microsoft.AspNetCore.Mvc;

namespace CRMSolution.Controllers
{
    public class MasterController : Controller
    {
        public IActionResult ManageCertificate()
        {
            return View();
        }
    }
}
