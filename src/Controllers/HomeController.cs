/*
 * Serves the JSON that the signed-in user's home page reads: the pending-activation notice for a
 * POS, that user's enquiries and the details of one of them. Each action looks rows up through
 * SignedInUserId, so it returns data of the signed-in user alone. GetEnquiryInfo also builds a
 * payment link from the PaymentGateway setting.
 */
using System.Globalization;
using System.Security.Claims;
using CRMSolution.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace CRMSolution.Controllers
{
    public class HomeController : Controller
    {
        private readonly CrmContext db;
        private readonly IConfiguration configuration;

        public HomeController(CrmContext db, IConfiguration configuration)
        {
            this.db = db;
            this.configuration = configuration;
        }

        /// <summary>
        /// Parses the NameIdentifier claim written at sign-in; the fallback policy in Program keeps
        /// unauthenticated requests from reaching these actions.
        /// </summary>
        private int SignedInUserId => int.Parse(User.FindFirstValue(ClaimTypes.NameIdentifier));

        public IActionResult Index()
        {
            return View();
        }

        /// <summary>For a POS pending activation: its reporting manager and the My Profile documents
        /// that it has not uploaded yet. Null for everybody else.</summary>
        public async Task<IActionResult> GetRmDetails()
        {
            var user = await db.Users.Include(u => u.Role).FirstAsync(u => u.UserId == SignedInUserId);
            // Only an inactive POS gets details; an active POS or any other role gets a JSON null.
            if (user.Role.RoleName != CrmContext.Pos || user.IsActive)
            {
                return Json(null);
            }
            var manager = await db.Users.FindAsync(user.ReportingManagerId);
            var uploaded = await db.UserDocuments.Where(d => d.UserId == user.UserId).Select(d => d.DocType).ToListAsync();
            // Display names of the ProfileDocTypes not yet uploaded; an upload of any other type,
            // such as GST, counts for nothing here. E.g. with Cheque and PANCard uploaded the
            // other four names remain, and with all six uploaded the Join below gives an empty
            // string.
            var missing = UserDocument.ProfileDocTypes.Where(d => !uploaded.Contains(d.Key)).Select(d => d.Value);
            return Json(new { RmName = manager?.UserName, manager?.MobileNo, DOcStatus = string.Join(", ", missing) });
        }

        public async Task<IActionResult> GetEnquiries()
        {
            // Sorted by Enquiryno as text, so ENQ10 comes before ENQ9; the customer's two names
            // are joined by a space inside the query.
            return Json(await db.Enquiries.Where(e => e.UserId == SignedInUserId).OrderBy(e => e.Enquiryno)
                .Select(e => new { e.Enquiryno, e.Product, Customer = e.FirstName + " " + e.LastName, e.TotalPremium }).ToListAsync());
        }

        /// <summary>An enquiry of the signed-in user under the names that its product's after-quote
        /// popup binds, the insurer's logo and where to pay while it is unpaid.</summary>
        public async Task<IActionResult> GetEnquiryInfo(string enquiryno)
        {
            // Matching both the number and the owner makes another user's enquiry answer NotFound,
            // the same as an unknown number.
            var e = await db.Enquiries.Include(q => q.User).ThenInclude(u => u.Role)
                .FirstOrDefaultAsync(q => q.Enquiryno == enquiryno && q.UserId == SignedInUserId);
            if (e == null)
            {
                return NotFound();
            }
            // Product exactly "Health" picks the health shape and any other value, Motor included,
            // the motor one. Some names are spelled differently in the two shapes (service_Tax
            // against serviceTax, policyType against policytype), and each shape keeps its own
            // spelling.
            object info = e.Product == "Health"
                ? new
                {
                    companyName = e.CompanyName, policyType = e.PolicyType, planName = e.PlanName, enquiryno = e.Enquiryno,
                    netPremium = e.NetPremium, service_Tax = e.ServiceTax, totalPremium = e.TotalPremium,
                    enquiryDate = e.EnquiryDate.ToString("dd/MM/yyyy"), rolename = e.User.Role.RoleName, userName = e.User.UserName,
                    firstname = e.FirstName, lastname = e.LastName, email = e.Email, mobile = e.Mobile, nomineename = e.NomineeName,
                    dob = e.Dob, addressline1 = e.AddressLine1, addressline2 = e.AddressLine2, addressline3 = e.AddressLine3,
                    pincode = e.Pincode, proposalNo = e.ProposalNo, quoteNo = e.QuoteNo
                }
                : new
                {
                    companyName = e.CompanyName, manufacturername = e.Manufacturer, variantname = e.Variant, enquiryno = e.Enquiryno,
                    netPremium = e.NetPremium, serviceTax = e.ServiceTax, totalPremium = e.TotalPremium, idv = e.Idv,
                    registartionYear = e.RegistrationYear, policytype = e.PolicyType, vehicleNo = e.VehicleNo, rtoname = e.RtoName,
                    rolename = e.User.Role.RoleName, userName = e.User.UserName,
                    firstname = e.FirstName, lastname = e.LastName, email = e.Email, mobile = e.Mobile, nomineename = e.NomineeName,
                    dob = e.Dob, addressline1 = e.AddressLine1, addressline2 = e.AddressLine2, addressline3 = e.AddressLine3,
                    pincode = e.Pincode, motortype = e.MotorType, fueltype = e.FuelType, proposalNo = e.ProposalNo, quoteNo = e.QuoteNo,
                    engineNo = e.EngineNo, chesisno = e.ChassisNo
                };
            // The enquiry number is escaped so characters such as & cannot break the query; the
            // invariant "0.##" format gives a dot and at most two decimals, e.g. 9440m gives
            // amount=9440 and 9440.5m gives amount=9440.5.
            var paymentUrl = configuration["PaymentGateway"] + "?enquiryno=" + Uri.EscapeDataString(e.Enquiryno)
                + "&amount=" + e.TotalPremium.ToString("0.##", CultureInfo.InvariantCulture);
            return Json(new { AfterQuoteEnquiryInfo = info, Complogo = e.CompanyLogo, IsNotPayment = !e.IsPaid, PaymentUrl = paymentUrl });
        }
    }
}
