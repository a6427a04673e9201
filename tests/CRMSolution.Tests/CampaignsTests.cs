/*
 * Checks that a campaign sends one e-mail to each chosen user of a role. It reads the users of
 * role 3, posts their addresses to SendNotification, and then counts and opens the .eml files
 * written to the fixture's mail folder. Last, it posts an empty address list and checks that no
 * further file is written.
 */
using System.Net.Http.Json;
using System.Text.Json;

namespace CRMSolution.Tests
{
    public class CampaignsTests(CrmFactory factory) : IClassFixture<CrmFactory>
    {
        [Fact]
        public async Task TheCheckedUsersOfARoleEachGetTheMessage()
        {
            var client = await factory.SignedIn(1);
            var users = await client.GetFromJsonAsync<JsonElement[]>("/Setup/GetUsersByRole?roleId=3");
            // Assert.Equal on two sequences compares them item by item in order, so the users must
            // come back in exactly this order.
            Assert.Equal(new[] { "Karan Mehta", "Priya Sharma" }, users.Select(u => u.GetProperty("userName").GetString()));
            Assert.All(users, u => Assert.Equal("POS", u.GetProperty("userType").GetString()));
            var emails = users.Select(u => u.GetProperty("emailAddress").GetString()).ToArray();

            var reply = await client.PostAsJsonAsync("/Setup/SendNotification", new { Subject = "New plans", Message = "Our plans are live.", Emails = emails });
            Assert.Equal("2 e-mail(s) sent.", await reply.Content.ReadFromJsonAsync<string>());
            var mails = Directory.GetFiles(factory.MailFolder, "*.eml").Select(File.ReadAllText).ToArray();
            Assert.Equal(2, mails.Length);
            foreach (var email in emails)
            {
                // Assert.Single needs exactly one file per address, so a single mail sent to both
                // recipients would fail here.
                var mail = Assert.Single(mails, m => m.Contains("To: " + email));
                Assert.Contains("Subject: New plans", mail);
                Assert.Contains("Our plans are live.", mail);
            }

            reply = await client.PostAsJsonAsync("/Setup/SendNotification", new { Subject = "New plans", Message = "Our plans are live.", Emails = new string[0] });
            Assert.Equal("Select at least one user to send the campaign to.", await reply.Content.ReadFromJsonAsync<string>());
            // The count is still two, so the rejected request wrote no mail.
            Assert.Equal(2, Directory.GetFiles(factory.MailFolder, "*.eml").Length);
        }
    }
}
