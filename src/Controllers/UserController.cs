/*
 * Serves the My Profile page: GetProfile sends a user's details, document links and permission
 * flags, and each posting action saves one profile section, a document or a picture and answers
 * with a JSON message. Section changes go through Update, which loads the user by the posted
 * Userid, applies a lambda and saves. Uploads pass through SaveDocument, which checks type and
 * size and keeps one UserDocument row per user and type, and SaveFile, which writes the bytes
 * under wwwroot/uploads. Certificate renders the saved template for the signed-in POS.
 */
using System.Security.Claims;
using CRMSolution.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace CRMSolution.Controllers
{
    public class UserController : Controller
    {
        /// <summary>
        /// Compared with the lower-cased extension, so .PDF and .Jpg pass as well.
        /// </summary>
        private static readonly string[] DocExtensions = { ".jpg", ".jpeg", ".pdf" };
        /// <summary>
        /// 2 * 1024 * 1024 = 2,097,152 bytes; a file of exactly that length still passes.
        /// </summary>
        private const long MaxDocSize = 2 * 1024 * 1024;
        /// <summary>Shown in place of a profile picture while none is uploaded.</summary>
        public const string BlankImage = "/images/blank.png";

        private readonly CrmContext db;
        private readonly IWebHostEnvironment environment;

        public UserController(CrmContext db, IWebHostEnvironment environment)
        {
            this.db = db;
            this.environment = environment;
        }

        private int SignedInUserId => int.Parse(User.FindFirstValue(ClaimTypes.NameIdentifier));

        /// <summary>What the page posts: the shown user, the values of one section, a chosen file
        /// and, for UploadDoc, the document's key.</summary>
        public class ProfileForm
        {
            /// <summary>
            /// The user being edited, which may differ from the signed-in one; each action reads
            /// only the members of its own section.
            /// </summary>
            public int Userid { get; set; }
            public string UserName { get; set; }
            public string MobileNum { get; set; }
            public string Email { get; set; }
            public string Adhaar { get; set; }
            public string DOB { get; set; }
            public string ComAddress { get; set; }
            public string PinCode { get; set; }
            public string BenificiaryName { get; set; }
            public string AccountNum { get; set; }
            public string IFSC { get; set; }
            public string PanNum { get; set; }
            public string GSTIN { get; set; }
            public string AlternetCode { get; set; }
            public string Key { get; set; }
            /// <summary>
            /// Bound from the multipart upload; null when no file is chosen.
            /// </summary>
            public IFormFile File { get; set; }
        }

        public IActionResult MyProfile()
        {
            return View();
        }

        /// <summary>The shown user's profile (the signed-in one when there is no userid) under the
        /// names that the page binds, with the flags that decide what the page lets the viewer do.</summary>
        public async Task<IActionResult> GetProfile(int? userid)
        {
            var signedIn = SignedInUserId;
            // With no userid the signed-in user is shown; an unknown id gives NotFound.
            var user = await db.Users.Include(u => u.Role).FirstOrDefaultAsync(u => u.UserId == (userid ?? signedIn));
            if (user == null)
            {
                return NotFound();
            }
            // Keyed by DocType; the (UserId, DocType) key of UserDocument rules out duplicate keys
            // here.
            var documents = await db.UserDocuments.Where(d => d.UserId == user.UserId).ToDictionaryAsync(d => d.DocType);
            // Both helpers give null for a type not yet uploaded, so that document's link and date
            // go out as null.
            string Link(string docType) => documents.GetValueOrDefault(docType)?.Path;
            string Date(string docType) => documents.GetValueOrDefault(docType)?.UploadedOn.ToString("dd/MM/yyyy");
            var isPos = user.Role.RoleName == CrmContext.Pos;
            // IsInRole checks the role claim stored at sign-in, so the viewer's admin status comes
            // from the cookie, not from the shown user.
            var isAdmin = User.IsInRole(CrmContext.Admin);
            // Ismyprofile is set when viewing oneself, IsNoEdit when viewing another user without
            // being Admin, CheckUpdation for an Admin and IsShowUnblock while the shown user is
            // locked; e.g. an Admin viewing user 4 gets false, false, true, true. AlternetCode is
            // "" for a POS without one and null for other roles, and GST is not among the document
            // links.
            return Json(new
            {
                userid = user.UserId,
                user.Role.RoleName,
                user.UserName,
                MobileNum = user.MobileNo,
                Email = user.EmailAddress,
                user.PinCode,
                user.Adhaar,
                user.DOB,
                ComAddress = user.Address,
                BenificiaryName = user.BeneficiaryName,
                AccountNum = user.AccountNo,
                user.IFSC,
                PanNum = user.PanNumber,
                user.GSTIN,
                ProfileImage = user.ProfileImage ?? BlankImage,
                PosPrifix = user.PosPrefix,
                PoSAssociateCode = user.PosCode,
                ReferPrifix = user.ReferPrefix,
                user.ReferCode,
                RegionList = new[] { new { user.Region, user.CityName } },
                Certificate = Link("Certificate"),
                CertificateDate = Date("Certificate"),
                CancelCheque = Link("Cheque"),
                CancelChequeDate = Date("Cheque"),
                PaN = Link("PANCard"),
                PanDate = Date("PANCard"),
                AdhaarFront = Link("AadharCardFront"),
                AdharFrontDate = Date("AadharCardFront"),
                AdhaarBack = Link("AadharCardBack"),
                AdharBackDate = Date("AadharCardBack"),
                TearnAndCondition = Link("TandC"),
                TermConditionDate = Date("TandC"),
                IsPos = isPos,
                Ismyprofile = user.UserId == signedIn,
                IsNoEdit = user.UserId != signedIn && !isAdmin,
                CheckUpdation = isAdmin,
                IsShowUnblock = user.IsLocked,
                AlternetCode = isPos ? user.AlternateCode ?? "" : null
            });
        }

        [HttpPost]
        public Task<IActionResult> UpdateInfo(ProfileForm form)
        {
            // Copies the posted values as they are, so a field left blank is saved blank rather
            // than skipped.
            return Update(form.Userid, "Information updated.", user =>
            {
                user.UserName = form.UserName;
                user.MobileNo = form.MobileNum;
                user.EmailAddress = form.Email;
                user.Adhaar = form.Adhaar;
            });
        }

        [HttpPost]
        public Task<IActionResult> PersonalDetails(ProfileForm form)
        {
            return Update(form.Userid, "Personal details updated.", user =>
            {
                user.DOB = form.DOB;
                user.Address = form.ComAddress;
                user.PinCode = form.PinCode;
            });
        }

        [HttpPost]
        public Task<IActionResult> PayoutData(ProfileForm form)
        {
            return Update(form.Userid, "Payout details updated.", user =>
            {
                user.BeneficiaryName = form.BenificiaryName;
                user.AccountNo = form.AccountNum;
                user.IFSC = form.IFSC;
                user.PanNumber = form.PanNum;
            });
        }

        /// <summary>Saves the GSTIN and, where a file is chosen, the GST certificate.</summary>
        [HttpPost]
        public async Task<IActionResult> GstCertificate(ProfileForm form)
        {
            // A chosen file is stored first; if it is refused, the GSTIN is left unchanged and the
            // refusal is returned. With no file, only the GSTIN is saved.
            var refusal = form.File == null ? null : await SaveDocument(form.Userid, "GST", form.File);
            return refusal != null ? Json(refusal) : await Update(form.Userid, "GST details updated.", user => user.GSTIN = form.GSTIN);
        }

        [HttpPost]
        public async Task<IActionResult> UploadDoc(ProfileForm form)
        {
            // Accepts only the six ProfileDocTypes keys, matched case-sensitively; GST goes
            // through GstCertificate instead.
            if (form.Key == null || !UserDocument.ProfileDocTypes.ContainsKey(form.Key))
            {
                return Json("Unknown document.");
            }
            // SaveDocument returns null on success, which ?? turns into the success message.
            return Json(await SaveDocument(form.Userid, form.Key, form.File) ?? "Document uploaded.");
        }

        [HttpPost]
        public async Task<IActionResult> UploadProfileImage(ProfileForm form)
        {
            if (form.File == null)
            {
                return Json("Choose an image.");
            }
            // Stored as <Userid>_Profile_<ticks><ext>, and that /uploads/ path is set on the user.
            var path = await SaveFile(form.File, form.Userid + "_Profile");
            return await Update(form.Userid, "Profile picture updated.", user => user.ProfileImage = path);
        }

        [HttpPost]
        public Task<IActionResult> UpdateAlternetCode(ProfileForm form)
        {
            return Update(form.Userid, "Alternate code updated.", user => user.AlternateCode = form.AlternetCode);
        }

        [HttpPost]
        public Task<IActionResult> Unlock(ProfileForm form)
        {
            // Clearing IsLocked turns GetProfile's IsShowUnblock off.
            return Update(form.Userid, "User unlocked.", user => user.IsLocked = false);
        }

        /// <summary>The signed-in POS's certificate: the saved template with the layout's
        /// placeholders filled from the user.</summary>
        public async Task<IActionResult> Certificate()
        {
            var user = await db.Users.Include(u => u.Role).FirstAsync(u => u.UserId == SignedInUserId);
            if (user.Role.RoleName != CrmContext.Pos)
            {
                return Content("The certificate is only for a POS.");
            }
            // Without a saved template an empty one is rendered, with header height 250 and footer
            // height 200.
            var template = await db.CertificateTemplates.FirstOrDefaultAsync() ?? new CertificateTemplate { HeaderHeight = 250, FooterHeight = 200 };
            return View((template, user));
        }

        private async Task<IActionResult> Update(int userId, string message, Action<User> change)
        {
            // FindAsync returns the tracked entity, so whatever the lambda changes is written by
            // SaveChangesAsync.
            var user = await db.Users.FindAsync(userId);
            if (user == null)
            {
                return NotFound();
            }
            change(user);
            await db.SaveChangesAsync();
            return Json(message);
        }

        /// <summary>Keeps a document that passes the upload rule; else says why not.</summary>
        private async Task<string> SaveDocument(int userId, string docType, IFormFile file)
        {
            if (file == null)
            {
                return "Choose a file to upload.";
            }
            // A name with no dot has an empty extension and is refused, e.g. "scan" fails while
            // "Scan.PDF" passes.
            if (!DocExtensions.Contains(Path.GetExtension(file.FileName).ToLowerInvariant()) || file.Length > MaxDocSize)
            {
                return "Only a .jpg, .jpeg or .pdf file of 2 MB at most is accepted.";
            }
            // The arguments follow the (UserId, DocType) key order set in CrmContext.
            var document = await db.UserDocuments.FindAsync(userId, docType);
            if (document == null)
            {
                document = new UserDocument { UserId = userId, DocType = docType };
                db.UserDocuments.Add(document);
            }
            // An existing row of this type gets the new path and time, so the newest upload takes
            // the old one's place in the profile.
            document.Path = await SaveFile(file, userId + "_" + docType);
            // Local server time, shown by GetProfile as dd/MM/yyyy.
            document.UploadedOn = DateTime.Now;
            await db.SaveChangesAsync();
            return null;
        }

        /// <summary>Writes an upload under wwwroot/uploads; the time in its name keeps a browser
        /// from showing an earlier upload of the same name.</summary>
        private async Task<string> SaveFile(IFormFile file, string name)
        {
            var folder = Directory.CreateDirectory(Path.Combine(environment.WebRootPath, "uploads")).FullName;
            // E.g. name "3_Cheque" and file "Scan.PDF" become "3_Cheque_<ticks>.pdf".
            name += "_" + DateTime.Now.Ticks + Path.GetExtension(file.FileName).ToLowerInvariant();
            using (var stream = System.IO.File.Create(Path.Combine(folder, name)))
            {
                await file.CopyToAsync(stream);
            }
            // A web path under wwwroot, served by the static files middleware.
            return "/uploads/" + name;
        }
    }
}
