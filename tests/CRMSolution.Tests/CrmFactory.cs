using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace CRMSolution.Tests
{
    /// <summary>The site on a database and a mail folder of its own, freshly seeded.</summary>
    public class CrmFactory : WebApplicationFactory<Program>
    {
        public string Folder { get; } = Directory.CreateTempSubdirectory("crm-test").FullName;

        public string MailFolder => Path.Combine(Folder, "mail");

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("ConnectionStrings:CRM", "Data Source=" + Path.Combine(Folder, "crm.db"));
            builder.UseSetting("Smtp:PickupDirectory", MailFolder);
        }

        /// <summary>A client signed in through the sign-in stand-in as user <paramref name="userId"/>.</summary>
        public async Task<HttpClient> SignedIn(int userId)
        {
            var client = CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            var response = await client.GetAsync("/SignIn?userId=" + userId);
            Assert.Equal(System.Net.HttpStatusCode.Redirect, response.StatusCode);
            return client;
        }
    }
}
