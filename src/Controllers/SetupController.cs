/*
 * Backs a campaign page: lists roles, lists a role's users with their e-mail addresses, and sends
 * one subject and message to a chosen set of addresses. SendNotification reads the Smtp
 * configuration section on each call and sends either through an SMTP server or into a pickup
 * folder under the content root.
 */
using System.Net.Mail;
using CRMSolution.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace CRMSolution.Controllers
{
    public class SetupController : Controller
    {
        private readonly CrmContext db;
        private readonly IConfiguration configuration;
        private readonly IWebHostEnvironment environment;

        public SetupController(CrmContext db, IConfiguration configuration, IWebHostEnvironment environment)
        {
            this.db = db;
            this.configuration = configuration;
            this.environment = environment;
        }

        public IActionResult Campaigns()
        {
            return View();
        }

        public async Task<IActionResult> GetRoles()
        {
            return Json(await db.Roles.OrderBy(r => r.RoleId).ToListAsync());
        }

        public async Task<IActionResult> GetUsersByRole(int roleId)
        {
            // u.Role.RoleName inside the projection is translated into a join, so no Include is
            // needed; an unknown roleId gives an empty list.
            return Json(await db.Users.Where(u => u.RoleId == roleId).OrderBy(u => u.UserName)
                .Select(u => new { u.UserName, u.EmailAddress, UserType = u.Role.RoleName }).ToListAsync());
        }

        /// <summary>
        /// The JSON body that SendNotification binds.
        /// </summary>
        public class Notification
        {
            public string Subject { get; set; }
            public string Message { get; set; }
            public string[] Emails { get; set; }
        }

        /// <summary>Sends one e-mail to each address. With Smtp:PickupDirectory set, each message is
        /// written there as an .eml file instead of going to a server.</summary>
        [HttpPost]
        public IActionResult SendNotification([FromBody] Notification notification)
        {
            // A missing Emails array counts as empty and gets the same prompt.
            var emails = notification.Emails ?? Array.Empty<string>();
            if (emails.Length == 0)
            {
                return Json("Select at least one user to send the campaign to.");
            }
            var smtp = configuration.GetSection("Smtp");
            using var client = new SmtpClient();
            var pickupDirectory = smtp["PickupDirectory"];
            if (string.IsNullOrEmpty(pickupDirectory))
            {
                client.Host = smtp["Host"];
                client.Port = smtp.GetValue<int>("Port");
            }
            else
            {
                client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                // Path.Combine keeps an absolute PickupDirectory as it is and roots a relative one
                // in the content root; CreateDirectory makes the folder when absent and returns it
                // when present.
                client.PickupDirectoryLocation = Directory.CreateDirectory(Path.Combine(environment.ContentRootPath, pickupDirectory)).FullName;
            }
            foreach (var email in emails)
            {
                // One message per address, so no recipient sees the others; a duplicated address
                // gets two, and the count below includes both.
                client.Send(new MailMessage(smtp["From"], email, notification.Subject, notification.Message));
            }
            return Json(emails.Length + " e-mail(s) sent.");
        }
    }
}
