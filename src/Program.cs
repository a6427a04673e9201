/*
 * Starts the web application: points the data directory of the CRM connection string at App_Data,
 * registers MVC, the SQLite context, cookie sign-in and a rule requiring sign-in by default, seeds
 * a newly created database and maps the default route.
 */
using CRMSolution.Models;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authorization;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.FileProviders;

namespace CRMSolution
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            // |DataDirectory| in ConnectionStrings:CRM stands for App_Data under the content root.
            var dataDirectory = Path.Combine(builder.Environment.ContentRootPath, "App_Data");
            // Creates App_Data before any connection opens, so the database file can be made
            // inside it.
            Directory.CreateDirectory(dataDirectory);
            AppDomain.CurrentDomain.SetData("DataDirectory", dataDirectory);

            builder.Services.AddControllersWithViews();
            builder.Services.AddDbContext<CrmContext>(options => options.UseSqlite(builder.Configuration.GetConnectionString("CRM")));
            // An unauthenticated request to a protected endpoint is redirected to /SignIn.
            builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
                .AddCookie(options => options.LoginPath = "/SignIn");
            // Every endpoint without [AllowAnonymous] requires a signed-in user.
            builder.Services.AddAuthorization(options =>
                options.FallbackPolicy = new AuthorizationPolicyBuilder().RequireAuthenticatedUser().Build());

            var app = builder.Build();
            using (var scope = app.Services.CreateScope())
            {
                var db = scope.ServiceProvider.GetRequiredService<CrmContext>();
                // EnsureCreated returns true only when it created the database, so the sample rows
                // are written once.
                if (db.Database.EnsureCreated())
                {
                    db.Seed();
                }
            }

            app.UseStaticFiles();
            // Serves node_modules under /lib in addition to wwwroot.
            app.UseStaticFiles(new StaticFileOptions
            {
                FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules")),
                RequestPath = "/lib"
            });
            app.UseRouting();
            // Authentication runs before authorization so the cookie's user is known when the
            // policy is checked.
            app.UseAuthentication();
            app.UseAuthorization();
            app.MapControllerRoute("default", "{controller=Home}/{action=Index}/{id?}");
            app.Run();
        }
    }
}
