/*
 * Stores one quoted enquiry with customer, premium and, for motor, vehicle details; HomeController
 * lists a user's enquiries and sends one to the after-quote popup.
 */
namespace CRMSolution.Models
{
    /// <summary>A quoted enquiry of a POS. Product is Motor or Health; the vehicle fields stay
    /// empty on a health enquiry, PlanName on a motor one.</summary>
    public class Enquiry
    {
        /// <summary>
        /// Needed because Enquiryno does not follow the Id naming convention for keys.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public string Enquiryno { get; set; }
        public string Product { get; set; }
        /// <summary>
        /// Foreign key to User by convention, with User as its navigation; the home actions filter
        /// on it.
        /// </summary>
        public int UserId { get; set; }
        public User User { get; set; }
        public bool IsPaid { get; set; }
        public string CompanyLogo { get; set; }
        public string CompanyName { get; set; }
        public DateTime EnquiryDate { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string NomineeName { get; set; }
        /// <summary>
        /// Kept as text as entered, unlike EnquiryDate.
        /// </summary>
        public string Dob { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string Pincode { get; set; }
        public decimal NetPremium { get; set; }
        public decimal ServiceTax { get; set; }
        /// <summary>
        /// Sent as the payment amount, with at most two decimals.
        /// </summary>
        public decimal TotalPremium { get; set; }
        public string ProposalNo { get; set; }
        public string QuoteNo { get; set; }
        public string PolicyType { get; set; }
        public string PlanName { get; set; }
        public string Manufacturer { get; set; }
        public string Variant { get; set; }
        /// <summary>
        /// Not nullable, so a health enquiry has 0 here.
        /// </summary>
        public decimal Idv { get; set; }
        public string RegistrationYear { get; set; }
        public string VehicleNo { get; set; }
        public string RtoName { get; set; }
        public string MotorType { get; set; }
        public string FuelType { get; set; }
        public string EngineNo { get; set; }
        public string ChassisNo { get; set; }
    }
}
