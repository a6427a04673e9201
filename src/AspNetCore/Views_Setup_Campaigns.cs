/*
 * Renders the Campaigns setup page as HTML, writing most markup as fixed literals and three
 * elements (a script tag, a form and an option) through ASP.NET Core tag helpers. Each tag-helper
 * element follows the same sequence: ScopeManager.Begin opens a scope and sets executionContext,
 * helpers are created and attached, then RunAndWriteTagHelperAsync runs them, writes the result
 * and closes the scope. The form's inner markup is supplied as a callback, WriteFormContentAsync,
 * which opens the nested option scope while the form scope is still open. The markup carries
 * AngularJS bindings such as ng-controller="campaign", ng-repeat and ng-click.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Razor.Internal;
using Microsoft.AspNetCore.Mvc.Razor.TagHelpers;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.TagHelpers;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
using Microsoft.AspNetCore.Razor.TagHelpers;

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Setup_Campaigns), @"mvc.1.0.view", @"/Views/Setup/Campaigns.cshtml")]
namespace AspNetCore
{
    /// <summary>
    /// A Razor page with an untyped model; it never reads Model, and all dynamic content comes from
    /// client-side bindings in the emitted HTML.
    /// </summary>
    public class Views_Setup_Campaigns : RazorPage<object>
    {
        /// <summary>
        /// Joined with a per-element suffix ("4444", "5908", "6519") to give each tag-helper
        /// element a distinct unique id when its scope is opened.
        /// </summary>
        private const string TagHelperIdPrefix = "402beec2c44873cc60528fe3a1480efb935caf7a";

        /// <summary>
        /// Shared across all renders; the "~/" prefix is what UrlResolutionTagHelper rewrites into
        /// an application-relative URL.
        /// </summary>
        private static readonly TagHelperAttribute ScriptSourceAttribute =
            new TagHelperAttribute("src", new HtmlString("~/js/Setup/Campaigns.js"), HtmlAttributeValueStyle.DoubleQuotes);

        /// <summary>
        /// Built from a string, so the cast to string when assigning OptionTagHelper.Value always
        /// succeeds.
        /// </summary>
        private static readonly TagHelperAttribute EmptyValueAttribute =
            new TagHelperAttribute("value", "", HtmlAttributeValueStyle.DoubleQuotes);

        /// <summary>
        /// Child-content callback for the script element, which has no body.
        /// </summary>
        private static readonly Func<Task> EmptyBody = () => Task.CompletedTask;

        /// <summary>
        /// One runner serves every element on the page, since each element is run to completion
        /// before the next begins.
        /// </summary>
        private readonly TagHelperRunner tagHelperRunner = new TagHelperRunner();
        private TagHelperScopeManager scopeManager;
        /// <summary>
        /// Holds the context of the innermost open element; Begin replaces it and End hands back
        /// the enclosing one, so the form's context is restored after the nested option finishes.
        /// </summary>
        private TagHelperExecutionContext executionContext;

        /// <summary>
        /// Helper instances are recreated through CreateTagHelper for each element rather than
        /// reused.
        /// </summary>
        private UrlResolutionTagHelper urlResolutionTagHelper;
        private FormTagHelper formTagHelper;
        private RenderAtEndOfFormTagHelper renderAtEndOfFormTagHelper;
        private OptionTagHelper optionTagHelper;

        /// <summary>
        /// RazorInject properties are filled in by the view activator before ExecuteAsync runs.
        /// </summary>
        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }

        [RazorInject]
        public IUrlHelper Url { get; private set; }

        [RazorInject]
        public IViewComponentHelper Component { get; private set; }

        [RazorInject]
        public IJsonHelper Json { get; private set; }

        [RazorInject]
        public IHtmlHelper<object> Html { get; private set; }

        /// <summary>
        /// Created on first use because it needs this page's StartTagHelperWritingScope and
        /// EndTagHelperWritingScope as callbacks.
        /// </summary>
        private TagHelperScopeManager ScopeManager
        {
            get
            {
                if (scopeManager == null)
                {
                    scopeManager = new TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return scopeManager;
            }
        }

        /// <summary>
        /// Writes content strictly in document order: script tag, page header, form, then the user
        /// table; each tag helper must finish and be written before the next literal.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // Stores the page title in ViewData under the "Title" key.
            ViewData["Title"] = "Campaigns";

            executionContext = ScopeManager.Begin("script", TagMode.StartTagAndEndTag, TagHelperIdPrefix + "4444", EmptyBody);
            urlResolutionTagHelper = CreateTagHelper<UrlResolutionTagHelper>();
            executionContext.Add(urlResolutionTagHelper);
            // Added as a plain HTML attribute so the resolution helper can rewrite its "~/" value
            // in the output.
            executionContext.AddHtmlAttribute(ScriptSourceAttribute);
            await RunAndWriteTagHelperAsync();

            WriteLiteral(
                "\r\n<div class=\"page-wrapper mappedUser open_Main\" ng-controller=\"campaign\">" +
                "\r\n    <div class=\"container-fluid\">" +
                "\r\n        <section class=\"mngUserfirst\">" +
                "\r\n            <div class=\"row\">" +
                "\r\n                <div class=\"col-md-6\">" +
                "\r\n                    <h3>Bulk Campaigns</h3>" +
                "\r\n                </div>" +
                "\r\n            </div>" +
                "\r\n        </section>" +
                "\r\n        <div class=\"MyProfileDet03Cnt createUserBox generateLinkBox\">" +
                "\r\n            ");

            // The form body is not written here; WriteFormContentAsync is handed over as child
            // content and only runs when the form's content is requested during
            // RunAndWriteTagHelperAsync.
            executionContext = ScopeManager.Begin("form", TagMode.StartTagAndEndTag, TagHelperIdPrefix + "5908", WriteFormContentAsync);
            formTagHelper = CreateTagHelper<FormTagHelper>();
            executionContext.Add(formTagHelper);
            // Attached after FormTagHelper so both process the same form element within one
            // context.
            renderAtEndOfFormTagHelper = CreateTagHelper<RenderAtEndOfFormTagHelper>();
            executionContext.Add(renderAtEndOfFormTagHelper);
            await RunAndWriteTagHelperAsync();

            // The table rows are produced in the browser by ng-repeat over UserList; the header
            // checkbox drives every row's checked state through allcheckUser.
            WriteLiteral(
                "\r\n        </div>" +
                "\r\n        " +
                "\r\n        <div class=\"row form-group\">" +
                "\r\n            <div class=\"col-md-12\">" +
                "\r\n                <table id=\"tblusers\" class=\"table table-bordered MainTable text-left table-light\" s>" +
                "\r\n                    <thead>" +
                "\r\n                        <tr>" +
                "\r\n                            <th>" +
                "\r\n                                Slect All" +
                "\r\n                                <input type=\"checkbox\" ng-model=\"allcheckUser\" />" +
                "\r\n                            </th>" +
                "\r\n                            <th>User Name</th>" +
                "\r\n                            <th>User Email</th>" +
                "\r\n                            <th>User Type</th>" +
                "\r\n                        </tr>" +
                "\r\n                    </thead>" +
                "\r\n                    <tbody>" +
                "\r\n                        <tr ng-repeat=\"item in UserList\">" +
                "\r\n                            <td><input type=\"checkbox\" ng-checked=\"allcheckUser\" value=\"{{item.emailAddress}}\" /></td>" +
                "\r\n                            <td>{{item.userName}}</td>" +
                "\r\n                            <td>{{item.emailAddress}}</td>" +
                "\r\n                            <td>{{item.userType}}</td>" +
                "\r\n                        </tr>" +
                "\r\n                    </tbody>" +
                "\r\n                </table>" +
                "\r\n            </div>" +
                "\r\n        </div>" +
                "\r\n    </div>" +
                "\r\n</div>");
        }

        /// <summary>
        /// Runs as the form's child content while the form scope is open, so the option scope it
        /// begins is nested inside it and its End returns control to the form's context.
        /// </summary>
        private async Task WriteFormContentAsync()
        {
            WriteLiteral(
                "\r\n                <div class=\"row form-group\">" +
                "\r\n                    <div class=\"col-md-6\">" +
                "\r\n                        <select ng-model=\"SelectRole\" ng-options=\"item.roleName for item in RoleList\"" +
                "\r\n                                ng-change=\"changeRole(SelectRole)\"" +
                "\r\n                                class=\"theFilters\">" +
                "\r\n                            ");

            // The option's text comes from WriteSelectRoleOption, giving a "Select Role"
            // placeholder ahead of the roles that ng-options supplies.
            executionContext = ScopeManager.Begin("option", TagMode.StartTagAndEndTag, TagHelperIdPrefix + "6519", WriteSelectRoleOption);
            optionTagHelper = CreateTagHelper<OptionTagHelper>();
            executionContext.Add(optionTagHelper);
            // Setting Value on the helper and also registering the attribute keeps the helper's
            // property and the rendered value="" in agreement.
            optionTagHelper.Value = (string)EmptyValueAttribute.Value;
            executionContext.AddTagHelperAttribute(EmptyValueAttribute);
            await RunAndWriteTagHelperAsync();

            WriteLiteral(
                "\r\n                        </select>" +
                "\r\n                    </div>" +
                "\r\n                </div>" +
                "\r\n                <div class=\"row form-group\">" +
                "\r\n                    <div class=\"col-md-6\">" +
                "\r\n                        <input type=\"text\" ng-model=\"Subject\" placeholder=\"Subject\" name=\"textdemo\" class=\"theFilters text-dark\" />" +
                "\r\n                    </div>" +
                "\r\n                </div>" +
                "\r\n                <div class=\"row form-group\">" +
                "\r\n                    <div class=\"col-md-6\">" +
                "\r\n                        <textarea type=\"text\" rows=\"4\" ng-model=\"Message\" placeholder=\"Message\" class=\"theFilters h-auto text-dark\" ></textarea>" +
                "\r\n                    </div>" +
                "\r\n                </div>" +
                "\r\n                <div class=\"row form-group\">" +
                "\r\n                    <div class=\"col-md-8\">" +
                "\r\n                        <label>" +
                "\r\n                            <input type=\"button\" ng-click=\"SendNotification()\"" +
                "\r\n                                   value=\"Submit\"" +
                "\r\n                                   class=\"btn allBtn\" />" +
                "\r\n                        </label>" +
                "\r\n                    </div>" +
                "\r\n                </div>" +
                "\r\n            ");
        }

        /// <summary>
        /// Completes synchronously, so it returns an already finished task instead of being async.
        /// </summary>
        private Task WriteSelectRoleOption()
        {
            WriteLiteral("Select Role");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Shared finishing step for every tag-helper element and must follow each Begin exactly
        /// once.
        /// </summary>
        private async Task RunAndWriteTagHelperAsync()
        {
            await tagHelperRunner.RunAsync(executionContext);
            // If no helper replaced the content, the element's child-content callback is run to
            // fill it, which is the point where a form body or option text is actually written.
            if (!executionContext.Output.IsContentModified)
            {
                await executionContext.SetOutputContentAsync();
            }
            Write(executionContext.Output);
            // Closes the scope and restores the parent context; skipping this would leave later
            // elements nested under the wrong parent.
            executionContext = ScopeManager.End();
        }
    }
}
