/*
 * Renders the ManageCertificate page on the server. It emits a script tag for the page's client
 * script, then a div bound to the Angular controller manageCertificate. That div holds a form for
 * editing a certificate template: header and footer images, several text fields, and resize and
 * save buttons. The server sets only the ViewData title; every field and button is wired through
 * ng-model, ng-click or the Angular scope to client-side functions. The script and form elements
 * each go through the same sequence on one shared execution context: begin the scope, add helpers,
 * run them, write the output, end the scope.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Master_ManageCertificate), @"mvc.1.0.view", @"/Views/Master/ManageCertificate.cshtml")]
#pragma checksum "/Views/Master/ManageCertificate.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "617572a2d076bd8b570731085b16f8f181490264"
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    #line 2 "/Views/Master/ManageCertificate.cshtml"
    using Microsoft.AspNetCore.Razor.TagHelpers;

    #line default
    #line hidden
    #line 1 "/Views/_ViewImports.cshtml"
    using CRMSolution;

    #line default
    #line hidden
    /// <summary>
    /// Records SHA1 hashes of the view and the imports file this class was built from, which the
    /// Razor hosting runtime can compare to notice changed sources.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"617572a2d076bd8b570731085b16f8f181490264", @"/Views/Master/ManageCertificate.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"30c592d3ac71946cf5302b483772c02491ed551b", @"/Views/_ViewImports.cshtml")]
    public class Views_Master_ManageCertificate : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page strictly in document order. Plain markup goes straight to the output,
        /// and the only awaits are the two tag-helper runs and their content writes.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // Only stores the title in ViewData; nothing in this method renders it.
            ViewData["Title"] = "ManageCertificate";
            // Opens a tag-helper scope for the script element. The empty body lambda means the
            // script has no child content. The string argument identifies this element instance to
            // the scope manager.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "617572a2d076bd8b570731085b16f8f1814902644092", async() => {
            }
            );
            // UrlResolutionTagHelper rewrites the "~/" prefix of the src attribute against the
            // application's path base, so ~/js/Users/ManageCertificate.js becomes
            // /js/Users/ManageCertificate.js at the root or /app/js/... under a path base of /app.
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the element's content, the original child content is rendered
            // instead; for this script that content is empty.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Pops the script scope, so the field no longer refers to the script element before
            // the form reuses it.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // ng-controller scopes everything up to the closing div to the manageCertificate
            // controller, so every ng-model and ng-click inside resolves against that controller's
            // scope.
            WriteLiteral("\r\n\r\n<div style=\"width: 78%; padding-top: 5%;padding-left: 17%;\" ng-controller=\"manageCertificate\">\r\n    ");
            // The body lambda writes the whole certificate layout. It runs only when the form's
            // content is requested, not when Begin is called.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "617572a2d076bd8b570731085b16f8f1814902645241", async() => {
                // ng-model does not bind file inputs, so the onchange handler reaches the Angular
                // scope directly through angular.element(this).scope() and calls imageUpload. The
                // caret-up button calls DecreaseImage and the caret-down button calls
                // IncreaseHeader.
                WriteLiteral(@"
        <p style=""width:100%; overflow:auto;"">
            <span style=""float:left;"">   <b>Upload Certificate Head  </b> : 
            <input type=""file"" id=""HeaderUploader"" ng-model-instant onchange=""angular.element(this).scope().imageUpload(event)"" />

            </span>
            <span style=""float:right;text-align:center;"">
                <span>
                    Resize image
                </span>
                <br>
                <button type=""button"" ng-click=""DecreaseImage()"">
                    <i class=""fa fa-caret-up"" aria-hidden=""true"" style=""font-size:23px;""></i>
                </button>
                <button type=""button"" ng-click=""IncreaseHeader()"">
                    <i class=""fa fa-caret-down"" aria-hidden=""true"" style=""font-size:23px;""></i>
                </button>
            </span>
        </p>
        <div style=""border: 1px solid;"">
            <div style=""text-align: center;border-bottom: 1px solid;"">
                <img id=""headerImage"" style=""wi");
                // Consecutive WriteLiteral chunks are joined in the output, so a split inside a
                // word or attribute renders as one string. Bracketed tokens such as [POS NAME] and
                // [DDMMYYYY] are written as literal text and are not filled in here.
                WriteLiteral(@"dth: 100%;height: 250px;"" />
            </div>
            <div style='background-size: contain;background-repeat: no-repeat;background-position: center;padding: 0 38px;'>
                <br />
                <p style='font-size: 16px;color: #000;font-family: sans-serif;font-weight: 700; width: 100%;float:left'>Mr./Ms : [POS NAME]   
                <span style='margin-right: 40px;float: right;'>
                    <strong>Date:</strong> [DDMMYYYY]</span> </p>
                <p style='font-size: 16px;color: #000;font-family: sans-serif;font-weight: 700; width: 80%;float:left'>
                    <span style='display: block; width:64%;'>
                        [POS ADDRESSS]
                    </span>
                </p>
                <span style='width:30%'>
                    <img src=""https://image.flaticon.com/icons/png/512/21/21294.png"" style=""width: 136px;height: 155px;"">
                </span>
                <div class='content-2'>
                    <br />
              ");
                // Both CompanyName inputs bind the same Companyname model, so typing in either one
                // updates the other.
                WriteLiteral(@"      <p style='font-size: 14px;line-height: 25px;font-weight: 600;font-family: sans-serif;color: #5f5f5f;'>
                        <textarea class=""form-control"" ng-model=""Certificatedescriptop1"" rows=""3"" cols=""100""></textarea>
                        <input class=""form-control"" type=""text"" ng-model=""Companyname"" placeholder=""CompanyName"" style=""width: 330px"" />
                        <textarea class=""form-control"" ng-model=""Certificatedescriptop2"" rows=""2"" cols=""100""></textarea>
                        Aadhaar No : [AadharNo]<br />
                        POSP Identification Number : [POS IdentificationNumber]<br />
                        <input class=""form-control"" type=""text"" ng-model=""Certificatedescriptop3"" placeholder=""Letter Authorizes"" style=""width: 550px"" />  <input class=""form-control"" type=""text"" ng-model=""Companyname"" placeholder=""CompanyName"" />
                        <textarea class=""form-control"" ng-model=""Certificatedescriptop5"" rows=""3"" cols=""100""></textarea>
                  ");
                // The footer file input calls the same imageUpload handler as the header input;
                // the two are told apart only by their ids, HeaderUploader and footerUploader.
                WriteLiteral(@"  </p>
                </div>
                <div style='font-size: 14px;padding: 18px 0 10px 0;font-family: sans-serif;padding-bottom: 50px;'><strong><input class=""form-control"" type=""text"" ng-model=""YourTruly"" /></strong></div>
                <div style='font-size: 14px;padding: 18px 0 10px 0;font-family: sans-serif;padding-bottom: 122px;'><strong><input class=""form-control"" type=""text"" ng-model=""AuthorisedSignatory"" /></strong></div>
                <p style=""width:100%;    overflow: hidden;"">
                    <span style=""float:left;"">
                        <b> Upload Certificate Foot</b><input type=""file"" id=""footerUploader"" ng-model-instant onchange=""angular.element(this).scope().imageUpload(event)"" />
                    </span>
                    <span style=""float:right; text-align:center"">
                        <span>
                            Resize image
                        </span>
                        <br>
                        <button type=""button"" ng-click=""Decre");
                // The footer preview image FooterCss is full width and 200px tall, while the
                // header preview is 250px tall.
                WriteLiteral(@"aseFooter()"">
                            <i class=""fa fa-caret-up"" aria-hidden=""true"" style=""font-size:23px;""></i>
                        </button>
                        <button type=""button"" ng-click=""IncreaseFooter()"">
                            <i class=""fa fa-caret-down"" aria-hidden=""true"" style=""font-size:23px;""></i>
                        </button>
                    </span>
                </p>
            </div>
            <div style=""text-align: center;border-top: 1px solid;"">
                <img id=""FooterCss"" style=""width: 100%;height: 200px"" />
            </div>
        </div>
        <button class=""btn btn-warning"" ng-click=""SaveData()"">Save Data</button>
    ");
            }
            );
            // Both helpers attach to the form element. RenderAtEndOfFormTagHelper lets content
            // registered for the end of the form be written before the closing tag.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Runs the attached helpers in the order they were added, then writes the form with
            // its lazily produced body.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Closes the div that carries the manageCertificate controller.
            WriteLiteral("\r\n</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Holds the context of the element currently being processed. Begin and End reassign it,
        /// so it is valid only between those calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created on first use and then reused. It is given StartTagHelperWritingScope and
        /// EndTagHelperWritingScope so that child content is captured into a buffer instead of
        /// going straight to the page output.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        /// <summary>
        /// Static and shared by all instances of the page. Wrapping the value in HtmlString keeps
        /// it from being HTML-encoded again when it is written.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/js/Users/ManageCertificate.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Properties marked RazorInject are filled from dependency injection by the view activator
        /// before ExecuteAsync runs.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
