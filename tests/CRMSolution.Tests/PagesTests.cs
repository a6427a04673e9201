/*
 * Checks that each page renders inside the shared layout for a signed-in user, and that an
 * anonymous request is redirected to sign-in.
 */
using System.Net;

namespace CRMSolution.Tests
{
    public class PagesTests(CrmFactory factory) : IClassFixture<CrmFactory>
    {
        [Theory]
        [InlineData("/Master/ManageCertificate", "manageCertificate", "/js/Users/ManageCertificate.js")]
        [InlineData("/Setup/Campaigns", "campaign", "/js/Setup/Campaigns.js")]
        [InlineData("/User/MyProfile", "Profile", "/js/Users/MyProfile.js")]
        public async Task EachPageRendersItsCompiledViewInsideTheLayout(string url, string controller, string script)
        {
            var client = await factory.SignedIn(1);
            var html = await client.GetStringAsync(url);
            // Each page must carry its Angular controller name, its own script and the Angular
            // library from the layout.
            Assert.Contains("ng-controller=\"" + controller + "\"", html);
            Assert.Contains("<script src=\"" + script + "\"></script>", html);
            Assert.Contains("<script src=\"/lib/angular/angular.min.js\"></script>", html);
        }

        [Fact]
        public async Task APageSendsAStrangerToSignIn()
        {
            // The client is not signed in and does not follow redirects, so the 302 status and its
            // Location header can be read.
            var client = factory.CreateClient(new() { AllowAutoRedirect = false });
            var response = await client.GetAsync("/User/MyProfile");
            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.StartsWith("/SignIn", response.Headers.Location.PathAndQuery);
        }
    }
}
