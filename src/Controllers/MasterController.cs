/*
 * Reads and saves the single certificate template row that UserController.Certificate renders for
 * a POS.
 */
using CRMSolution.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace CRMSolution.Controllers
{
    public class MasterController : Controller
    {
        private readonly CrmContext db;

        public MasterController(CrmContext db)
        {
            this.db = db;
        }

        public IActionResult ManageCertificate()
        {
            return View();
        }

        /// <summary>The saved certificate template, or null while none is saved.</summary>
        public async Task<IActionResult> GetCertificate()
        {
            // With SaveCertificate adding a row only while none exists, this returns that one row,
            // or a JSON null while the table is empty.
            return Json(await db.CertificateTemplates.FirstOrDefaultAsync());
        }

        /// <summary>Keeps the template in the one CertificateTemplate row.</summary>
        [HttpPost]
        public async Task<IActionResult> SaveCertificate([FromBody] CertificateTemplate template)
        {
            var saved = await db.CertificateTemplates.FirstOrDefaultAsync();
            // Copying the saved row's Id keeps SetValues from trying to change the tracked key; 0
            // on a first save lets the database assign one.
            template.Id = saved?.Id ?? 0;
            if (saved == null)
            {
                db.CertificateTemplates.Add(template);
            }
            else
            {
                db.Entry(saved).CurrentValues.SetValues(template);
            }
            await db.SaveChangesAsync();
            return Json("Certificate saved.");
        }
    }
}
