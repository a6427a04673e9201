/*
 * Stores a user's account, profile and payout data; UserController edits it section by section and
 * HomeController reads it.
 */
namespace CRMSolution.Models
{
    public class User
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string EmailAddress { get; set; }
        public string MobileNo { get; set; }
        public int RoleId { get; set; }
        public Role Role { get; set; }
        /// <summary>
        /// UserId of another user, read by GetRmDetails; null leaves the manager name empty.
        /// </summary>
        public int? ReportingManagerId { get; set; }
        /// <summary>
        /// An inactive POS is the one GetRmDetails answers for.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Cleared by Unlock; drives IsShowUnblock.
        /// </summary>
        public bool IsLocked { get; set; }
        public string PinCode { get; set; }
        public string Adhaar { get; set; }
        public string DOB { get; set; }
        public string Address { get; set; }
        public string BeneficiaryName { get; set; }
        public string AccountNo { get; set; }
        public string IFSC { get; set; }
        public string PanNumber { get; set; }
        public string GSTIN { get; set; }
        public string PosPrefix { get; set; }
        public int PosCode { get; set; }
        public string ReferPrefix { get; set; }
        public int ReferCode { get; set; }
        public string AlternateCode { get; set; }
        /// <summary>
        /// A /uploads/ path, or null until one is uploaded, when BlankImage is shown.
        /// </summary>
        public string ProfileImage { get; set; }
        public string Region { get; set; }
        public string CityName { get; set; }
    }
}
