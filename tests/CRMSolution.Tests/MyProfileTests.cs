/*
 * Exercises the profile endpoints through multipart posts and JSON reads. It covers saving the
 * personal-details section, uploading a document, rendering the certificate from the POS's data
 * and the saved template, and the flags GetProfile sets for different viewers. Every form post
 * goes through one helper that returns the reply as a string. All tests share one CrmFactory, so
 * the cheque upload and the certificate template saved here persist for the other tests in the
 * class.
 */
using System.Net.Http.Json;
using System.Text.Json;

namespace CRMSolution.Tests
{
    public class MyProfileTests(CrmFactory factory) : IClassFixture<CrmFactory>
    {
        /// <summary>
        /// Builds a multipart form from the name/value pairs. It adds a four-byte body under "file"
        /// only when a file name is given, and it reads the reply as a JSON string.
        /// </summary>
        private static async Task<string> Post(HttpClient client, string action, Dictionary<string, string> values, string fileName = null)
        {
            var form = new MultipartFormDataContent();
            foreach (var (name, value) in values)
            {
                form.Add(new StringContent(value), name);
            }
            if (fileName != null)
            {
                form.Add(new ByteArrayContent(new byte[] { 37, 80, 68, 70 }), "file", fileName);
            }
            var response = await client.PostAsync("/User/" + action, form);
            return await response.Content.ReadFromJsonAsync<string>();
        }

        [Fact]
        public async Task ASavedSectionIsReadBack()
        {
            var client = await factory.SignedIn(1);
            var profile = await client.GetFromJsonAsync<JsonElement>("/User/GetProfile?userid=3");
            Assert.Equal("Priya Sharma", profile.GetProperty("userName").GetString());
            Assert.Equal("POS", profile.GetProperty("roleName").GetString());

            // DOB is sent as dd/MM/yyyy text and is read back in the same form.
            var reply = await Post(client, "PersonalDetails", new() { ["userid"] = "3", ["DOB"] = "01/01/1991", ["ComAddress"] = "9 Hill Road", ["PinCode"] = "110003" });
            Assert.Equal("Personal details updated.", reply);

            profile = await client.GetFromJsonAsync<JsonElement>("/User/GetProfile?userid=3");
            Assert.Equal("01/01/1991", profile.GetProperty("dob").GetString());
            Assert.Equal("9 Hill Road", profile.GetProperty("comAddress").GetString());
            Assert.Equal("110003", profile.GetProperty("pinCode").GetString());
            // The name was not part of the post, and it survives the save.
            Assert.Equal("Priya Sharma", profile.GetProperty("userName").GetString());
        }

        [Fact]
        public async Task OnlyAJpgJpegOrPdfDocumentIsTaken()
        {
            var client = await factory.SignedIn(3);
            // This file is rejected on its extension alone, since the body is only four bytes.
            Assert.Equal("Only a .jpg, .jpeg or .pdf file of 2 MB at most is accepted.",
                await Post(client, "UploadDoc", new() { ["userid"] = "3", ["Key"] = "Cheque" }, "cheque.txt"));
            Assert.Equal("Choose a file to upload.", await Post(client, "UploadDoc", new() { ["userid"] = "3", ["Key"] = "Cheque" }));
            // Without userid, GetProfile returns the signed-in user's own profile. cancelCheque is
            // still null after both rejected uploads.
            var profile = await client.GetFromJsonAsync<JsonElement>("/User/GetProfile");
            Assert.Equal(JsonValueKind.Null, profile.GetProperty("cancelCheque").ValueKind);

            // An upper-case .PDF extension is accepted, and the stored name ends in lower-case
            // .pdf.
            Assert.Equal("Document uploaded.", await Post(client, "UploadDoc", new() { ["userid"] = "3", ["Key"] = "Cheque" }, "cheque.PDF"));
            profile = await client.GetFromJsonAsync<JsonElement>("/User/GetProfile");
            Assert.EndsWith(".pdf", profile.GetProperty("cancelCheque").GetString());
            Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), profile.GetProperty("cancelChequeDate").GetString());
        }

        [Fact]
        public async Task TheCertificateFillsThePlaceholdersFromThePos()
        {
            var admin = await factory.SignedIn(1);
            await admin.PostAsJsonAsync("/Master/SaveCertificate", new { Companyname = "Sample Brokers", HeaderHeight = 240 });
            // User 1 gets this message as a plain-text body, compared without JSON quotes.
            Assert.Equal("The certificate is only for a POS.", await admin.GetStringAsync("/User/Certificate"));

            var html = await (await factory.SignedIn(3)).GetStringAsync("/User/Certificate");
            Assert.Contains("<span id=\"posName\">Priya Sharma</span>", html);
            Assert.Contains("<span id=\"date\">" + DateTime.Today.ToString("dd/MM/yyyy") + "</span>", html);
            Assert.Contains("<span id=\"aadhar\">123412341234</span>", html);
            Assert.Contains("<span id=\"posCode\">POS1001</span>", html);
            Assert.Contains("Sample Brokers", html);
            Assert.Contains("height: 240px", html);
            // No bracketed placeholder text starting with [POS remains in the output.
            Assert.DoesNotContain("[POS", html);
        }

        [Fact]
        public async Task APosOnItsOwnProfileGetsOtherFlagsThanAnAdminViewingIt()
        {
            var own = await (await factory.SignedIn(3)).GetFromJsonAsync<JsonElement>("/User/GetProfile");
            var admin = await factory.SignedIn(1);
            var viewed = await admin.GetFromJsonAsync<JsonElement>("/User/GetProfile?userid=3");
            var adminOwn = await admin.GetFromJsonAsync<JsonElement>("/User/GetProfile");
            var locked = await admin.GetFromJsonAsync<JsonElement>("/User/GetProfile?userid=4");
            var byManager = await (await factory.SignedIn(2)).GetFromJsonAsync<JsonElement>("/User/GetProfile?userid=3");

            // Joins the five flags, showing each by name when true and as "-" when false, then
            // adds a bar and alternetCode. A null alternetCode prints nothing after the bar.
            string Flags(JsonElement p) => string.Join(",", new[] { "isPos", "ismyprofile", "isNoEdit", "checkUpdation", "isShowUnblock" }
                .Select(f => p.GetProperty(f).GetBoolean() ? f : "-")) + "|" + p.GetProperty("alternetCode");
            Assert.Equal("isPos,ismyprofile,-,-,-|", Flags(own));
            // When user 1 views user 3, checkUpdation is set instead of ismyprofile. When user 2
            // views user 3, isNoEdit is set instead. When user 1 views user 4, isShowUnblock is
            // added as well.
            Assert.Equal("isPos,-,-,checkUpdation,-|", Flags(viewed));
            Assert.Equal("isPos,-,isNoEdit,-,-|", Flags(byManager));
            Assert.Equal("isPos,-,-,checkUpdation,isShowUnblock|", Flags(locked));
            Assert.Equal(JsonValueKind.Null, adminOwn.GetProperty("alternetCode").ValueKind);
            Assert.True(adminOwn.GetProperty("ismyprofile").GetBoolean());
        }
    }
}
