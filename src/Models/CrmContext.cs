/*
 * Defines the SQLite-backed context with role, user, document, certificate template and enquiry
 * tables, the role names that code compares against, and the sample rows written when Program
 * creates a new database. The role constants are matched both against Role.RoleName rows and
 * against the role claim, so seed rows and checks share one spelling.
 */
using Microsoft.EntityFrameworkCore;

namespace CRMSolution.Models
{
    public class CrmContext : DbContext
    {
        /// <summary>
        /// A changed value here changes what Seed writes, but existing rows and issued cookies keep
        /// the old name, so role checks would stop matching them.
        /// </summary>
        public const string Admin = "Admin", RelationshipManager = "Relationship Manager", Pos = "POS";

        public CrmContext(DbContextOptions<CrmContext> options) : base(options) { }

        public DbSet<Role> Roles { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<UserDocument> UserDocuments { get; set; }
        public DbSet<CertificateTemplate> CertificateTemplates { get; set; }
        public DbSet<Enquiry> Enquiries { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // UserDocument has no Id, so the pair is its key: at most one row per user and
            // document type, which SaveDocument and GetProfile's dictionary rely on.
            modelBuilder.Entity<UserDocument>().HasKey(d => new { d.UserId, d.DocType });
        }

        /// <summary>Plain sample rows for a new database.</summary>
        public void Seed()
        {
            // Explicit ids, so the users below can refer to roles 1 to 3.
            Roles.AddRange(
                new Role { RoleId = 1, RoleName = Admin },
                new Role { RoleId = 2, RoleName = RelationshipManager },
                new Role { RoleId = 3, RoleName = Pos });
            // Users 3 and 4 are POS reporting to user 2. User 4 is inactive and locked, so it gets
            // the pending-activation details and the unlock flag; user 3 is active with a full
            // profile.
            Users.AddRange(
                new User { UserId = 1, UserName = "Anita Rao", EmailAddress = "anita.rao@example.com", MobileNo = "9800000001", RoleId = 1, IsActive = true, Region = "West", CityName = "Mumbai" },
                new User { UserId = 2, UserName = "Rahul Verma", EmailAddress = "rahul.verma@example.com", MobileNo = "9800000002", RoleId = 2, IsActive = true, Region = "North", CityName = "Delhi" },
                new User
                {
                    UserId = 3, UserName = "Priya Sharma", EmailAddress = "priya.sharma@example.com", MobileNo = "9800000003", RoleId = 3,
                    ReportingManagerId = 2, IsActive = true, PinCode = "110001", Adhaar = "123412341234", DOB = "12/04/1990",
                    Address = "14 Park Street, New Delhi", BeneficiaryName = "Priya Sharma", AccountNo = "001122334455", IFSC = "SBIN0000001",
                    PanNumber = "ABCDE1234F", PosPrefix = "POS", PosCode = 1001, ReferPrefix = "REF", ReferCode = 501, AlternateCode = "",
                    Region = "North", CityName = "Delhi"
                },
                new User
                {
                    UserId = 4, UserName = "Karan Mehta", EmailAddress = "karan.mehta@example.com", MobileNo = "9800000004", RoleId = 3,
                    ReportingManagerId = 2, IsActive = false, IsLocked = true, PinCode = "110002", PosPrefix = "POS", Region = "North", CityName = "Delhi"
                });
            // Both enquiries belong to user 3, and each total is net plus tax: 8000 + 1440 = 9440
            // and 15000 + 2700 = 17700. The motor one is unpaid, so GetEnquiryInfo sets
            // IsNotPayment; the health one leaves the vehicle fields empty.
            Enquiries.AddRange(
                new Enquiry
                {
                    Enquiryno = "ENQ1001", Product = "Motor", UserId = 3, IsPaid = false, CompanyLogo = Controllers.UserController.BlankImage, CompanyName = "Sample General Insurance",
                    EnquiryDate = new DateTime(2026, 11, 2), FirstName = "Vikram", LastName = "Singh", Email = "vikram.singh@example.com",
                    Mobile = "9811111111", NomineeName = "Meera Singh", Dob = "05/06/1985", AddressLine1 = "22 Lake Road", AddressLine2 = "Sector 4",
                    AddressLine3 = "Noida", Pincode = "201301", NetPremium = 8000m, ServiceTax = 1440m, TotalPremium = 9440m, ProposalNo = "PR-7001",
                    QuoteNo = "QT-5001", PolicyType = "Comprehensive", Manufacturer = "Maruti Suzuki Swift", Variant = "VXI 1.2", Idv = 450000m,
                    RegistrationYear = "2021", VehicleNo = "DL01AB1234", RtoName = "Delhi Central", MotorType = "Private Car", FuelType = "CNG",
                    EngineNo = "K12MN1234567", ChassisNo = "MA3EWDE1S00123456"
                },
                new Enquiry
                {
                    Enquiryno = "ENQ1002", Product = "Health", UserId = 3, IsPaid = true, CompanyLogo = Controllers.UserController.BlankImage, CompanyName = "Sample Health Insurance",
                    EnquiryDate = new DateTime(2026, 11, 20), FirstName = "Sunita", LastName = "Iyer", Email = "sunita.iyer@example.com",
                    Mobile = "9822222222", NomineeName = "Arjun Iyer", Dob = "17/09/1978", AddressLine1 = "8 Temple Street", AddressLine2 = "Mylapore",
                    AddressLine3 = "Chennai", Pincode = "600004", NetPremium = 15000m, ServiceTax = 2700m, TotalPremium = 17700m, ProposalNo = "PR-7002",
                    QuoteNo = "QT-5002", PolicyType = "Family Floater", PlanName = "Family Care 5L"
                });
            // One save writes roles, users and enquiries together.
            SaveChanges();
        }
    }
}
