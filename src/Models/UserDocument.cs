namespace CRMSolution.Models
{
    /// <summary>One upload a user and DocType: Certificate, Cheque, PANCard, AadharCardFront,
    /// AadharCardBack, TandC or GST. A new upload of the same type replaces the old one.</summary>
    public class UserDocument
    {
        public int UserId { get; set; }
        public string DocType { get; set; }
        public string Path { get; set; }
        public DateTime UploadedOn { get; set; }

        /// <summary>The documents that My Profile uploads, by their DocType, with their names there.</summary>
        public static readonly IReadOnlyDictionary<string, string> ProfileDocTypes = new Dictionary<string, string>
        {
            ["Certificate"] = "Highest Education Certificate",
            ["Cheque"] = "Cancelled Cheque",
            ["PANCard"] = "PAN Card Document",
            ["AadharCardFront"] = "Aadhar Card Front",
            ["AadharCardBack"] = "Aadhar Card Back",
            ["TandC"] = "Terms & Conditions"
        };
    }
}
