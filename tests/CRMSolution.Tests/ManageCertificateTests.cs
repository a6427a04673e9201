/*
 * Checks that only one certificate template is kept. Reading it before any save returns null, and
 * each SaveCertificate call replies with a confirmation. After two saves, reading it back returns
 * the second company's values along with the image strings and heights as they were sent.
 */
using System.Net.Http.Json;
using System.Text.Json;

namespace CRMSolution.Tests
{
    public class ManageCertificateTests(CrmFactory factory) : IClassFixture<CrmFactory>
    {
        [Fact]
        public async Task ASavedTemplateIsReadBackAndASecondSaveReplacesIt()
        {
            var client = await factory.SignedIn(1);
            Assert.Equal("null", await client.GetStringAsync("/Master/GetCertificate"));

            // The two saves differ only in company name. Reading back Second Brokers shows that a
            // later save overwrites the template rather than adding another one.
            foreach (var company in new[] { "First Brokers", "Second Brokers" })
            {
                var saved = await client.PostAsJsonAsync("/Master/SaveCertificate", new
                {
                    HeaderImage = "data:image/png;base64,AAAA",
                    HeaderHeight = 230,
                    FooterImage = "data:image/png;base64,BBBB",
                    FooterHeight = 210,
                    Certificatedescriptop1 = "This is to certify",
                    Certificatedescriptop5 = "Valid across India.",
                    Companyname = company,
                    AuthorisedSignatory = "Authorised Signatory"
                });
                Assert.Equal("Certificate saved.", await saved.Content.ReadFromJsonAsync<string>());
            }

            var template = await client.GetFromJsonAsync<JsonElement>("/Master/GetCertificate");
            // The data URLs come back exactly as they were posted, and the heights come back as
            // numbers.
            Assert.Equal("data:image/png;base64,AAAA", template.GetProperty("headerImage").GetString());
            Assert.Equal(230, template.GetProperty("headerHeight").GetInt32());
            Assert.Equal(210, template.GetProperty("footerHeight").GetInt32());
            Assert.Equal("Valid across India.", template.GetProperty("certificatedescriptop5").GetString());
            Assert.Equal("Second Brokers", template.GetProperty("companyname").GetString());
        }
    }
}
