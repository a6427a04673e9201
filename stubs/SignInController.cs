// Stand-in for the separate sign-in application, which is not part of this project.
// GET /SignIn?userId=N signs user N in with the site's cookie (user id and role as claims)
// and goes back to ReturnUrl or /; with no known user it shows a one-field form.
using System.Net;
using System.Security.Claims;
using CRMSolution.Models;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace CRMSolution.Controllers
{
    [AllowAnonymous]
    public class SignInController : Controller
    {
        private readonly CrmContext db;

        public SignInController(CrmContext db)
        {
            this.db = db;
        }

        [HttpGet("/SignIn")]
        public async Task<IActionResult> Index(int? userId, string returnUrl)
        {
            var user = await db.Users.Include(u => u.Role).FirstOrDefaultAsync(u => u.UserId == userId);
            if (user == null)
            {
                return Content("<!DOCTYPE html><html><body><form method=\"get\" action=\"/SignIn\">" +
                    "<label>User id <input name=\"userId\" /></label>" +
                    "<input type=\"hidden\" name=\"returnUrl\" value=\"" + WebUtility.HtmlEncode(returnUrl) + "\" />" +
                    "<button type=\"submit\">Sign in</button></form></body></html>", "text/html");
            }
            var identity = new ClaimsIdentity(new[]
            {
                new Claim(ClaimTypes.NameIdentifier, user.UserId.ToString()),
                new Claim(ClaimTypes.Name, user.UserName),
                new Claim(ClaimTypes.Role, user.Role.RoleName)
            }, CookieAuthenticationDefaults.AuthenticationScheme);
            await HttpContext.SignInAsync(new ClaimsPrincipal(identity));
            return LocalRedirect(Url.IsLocalUrl(returnUrl) ? returnUrl : "/");
        }
    }
}
