/*
 * Holds the certificate layout that MasterController keeps as a single row and
 * UserController.Certificate renders, using header 250 and footer 200 when no row exists.
 */
namespace CRMSolution.Models
{
    /// <summary>The one certificate that every POS receives. The images are data URLs.</summary>
    public class CertificateTemplate
    {
        /// <summary>
        /// Key by convention; SaveCertificate copies the saved Id onto a posted template.
        /// </summary>
        public int Id { get; set; }
        public string HeaderImage { get; set; }
        public int HeaderHeight { get; set; }
        public string FooterImage { get; set; }
        public int FooterHeight { get; set; }
        public string Certificatedescriptop1 { get; set; }
        public string Certificatedescriptop2 { get; set; }
        public string Certificatedescriptop3 { get; set; }
        public string Certificatedescriptop5 { get; set; }
        public string Companyname { get; set; }
        public string YourTruly { get; set; }
        public string AuthorisedSignatory { get; set; }
    }
}
