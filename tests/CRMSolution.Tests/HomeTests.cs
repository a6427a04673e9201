/*
 * Checks two Home endpoints as different signed-in users see them. One is the manager's details,
 * which include the documents a pending user has not yet uploaded. The other is the enquiry popup
 * data, whose field names differ between a motor enquiry and a health enquiry. Both tests share
 * one CrmFactory, so the document uploaded in the first test stays stored for the whole class.
 */
using System.Net.Http.Json;
using System.Text.Json;

namespace CRMSolution.Tests
{
    public class HomeTests(CrmFactory factory) : IClassFixture<CrmFactory>
    {
        [Fact]
        public async Task APendingPosSeesItsManagerAndTheDocumentsItHasNotUploaded()
        {
            var pending = await factory.SignedIn(4);
            // The PAN card is uploaded first, so it must be absent from the outstanding list
            // checked below. The reply to the upload is not checked.
            var form = new MultipartFormDataContent { { new StringContent("4"), "userid" }, { new StringContent("PANCard"), "Key" } };
            form.Add(new ByteArrayContent(new byte[] { 1 }), "file", "pan.jpg");
            await pending.PostAsync("/User/UploadDoc", form);

            var rm = await pending.GetFromJsonAsync<JsonElement>("/Home/GetRmDetails");
            Assert.Equal("Rahul Verma", rm.GetProperty("rmName").GetString());
            Assert.Equal("9800000002", rm.GetProperty("mobileNo").GetString());
            Assert.Equal("Highest Education Certificate, Cancelled Cheque, Aadhar Card Front, Aadhar Card Back, Terms & Conditions",
                rm.GetProperty("dOcStatus").GetString());

            // User 3 gets a JSON null body rather than an error.
            Assert.Equal("null", await (await factory.SignedIn(3)).GetStringAsync("/Home/GetRmDetails"));
        }

        [Fact]
        public async Task EachEnquiryAnswersUnderItsOwnPopupsNames()
        {
            var client = await factory.SignedIn(3);
            var motor = await client.GetFromJsonAsync<JsonElement>("/Home/GetEnquiryInfo?enquiryno=ENQ1001");
            var info = motor.GetProperty("afterQuoteEnquiryInfo");
            Assert.Equal("Maruti Suzuki Swift", info.GetProperty("manufacturername").GetString());
            Assert.Equal("2021", info.GetProperty("registartionYear").GetString());
            Assert.Equal("MA3EWDE1S00123456", info.GetProperty("chesisno").GetString());
            Assert.Equal("CNG", info.GetProperty("fueltype").GetString());
            // The home page binds AfterQuoteEnquiryInfo.fueltype, so this check ties the JSON
            // property name to the markup.
            Assert.Contains("Fuel : {{AfterQuoteEnquiryInfo.fueltype}}", await client.GetStringAsync("/"));
            Assert.Equal(1440m, info.GetProperty("serviceTax").GetDecimal());
            Assert.True(motor.GetProperty("isNotPayment").GetBoolean());
            Assert.EndsWith("?enquiryno=ENQ1001&amount=9440", motor.GetProperty("paymentUrl").GetString());

            var health = await client.GetFromJsonAsync<JsonElement>("/Home/GetEnquiryInfo?enquiryno=ENQ1002");
            info = health.GetProperty("afterQuoteEnquiryInfo");
            Assert.Equal("Family Floater", info.GetProperty("policyType").GetString());
            Assert.Equal("Family Care 5L", info.GetProperty("planName").GetString());
            // The health enquiry carries its tax as service_Tax, not serviceTax, and it has no
            // motor fields such as chesisno.
            Assert.Equal(2700m, info.GetProperty("service_Tax").GetDecimal());
            Assert.Equal("20/11/2026", info.GetProperty("enquiryDate").GetString());
            Assert.False(info.TryGetProperty("chesisno", out _));
            Assert.False(health.GetProperty("isNotPayment").GetBoolean());

            var another = await factory.SignedIn(4);
            // ENQ1001, which user 3 read above, returns 404 when user 4 asks for it.
            Assert.Equal(System.Net.HttpStatusCode.NotFound, (await another.GetAsync("/Home/GetEnquiryInfo?enquiryno=ENQ1001")).StatusCode);
        }
    }
}
