/*
 * Registers the view class for /Views/User/MyProfile.cshtml as an MVC view and renders the user
 * profile page. ExecuteAsync writes the output in one fixed pass: it sets the page title in
 * ViewData, emits a script element for the page's client script through the URL resolution tag
 * helper, and then writes the rest of the page as literal HTML. The server merges no model data
 * into the page. Every value on the page is an AngularJS binding or directive that the browser
 * fills from the scope of the controller named Profile. The tag helper fields hold per-render
 * state. Begin on the scope manager opens an element context, the runner processes it, and End
 * closes it, so those calls must stay in that order.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_User_MyProfile), @"mvc.1.0.view", @"/Views/User/MyProfile.cshtml")]
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor.TagHelpers;
    /// <summary>
    /// Each attribute pairs a Razor source path with a SHA1 checksum of its content, one for the
    /// view and one for the shared imports file. Hosting can compare these checksums with the
    /// current files to tell whether they changed.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"a214f60d2f39052fe9ed83c6a2b45ba21ebeb987", @"/Views/User/MyProfile.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"30c592d3ac71946cf5302b483772c02491ed551b", @"/Views/_ViewImports.cshtml")]
    public class Views_User_MyProfile : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// The src attribute of the script element is created once for the type and shared by every
        /// render. Wrapping the path in HtmlString stops it from being HTML-encoded again.
        /// DoubleQuotes makes it render as src="...". The leading "~/" is left for the URL
        /// resolution tag helper to rewrite.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/js/Users/MyProfile.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        /// <summary>
        /// Holds the context of the tag helper element currently being rendered. Begin sets it and
        /// End restores the enclosing one, so it is only meaningful between those two calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Runs every tag helper added to an execution context against that element's attributes
        /// and output.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Backing field for the lazily created scope manager; it stays null until the property
        /// below is first read.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager needs the page's own StartTagHelperWritingScope and
        /// EndTagHelperWritingScope methods. A C# field initializer cannot reference instance
        /// members, so the manager is created on first access instead.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The manager is created only once per page instance, and later reads reuse it, so
                // nested Begin and End calls share one stack of contexts.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Receives a fresh UrlResolutionTagHelper for the script element each time ExecuteAsync
        /// runs.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page strictly top to bottom, so each Write and WriteLiteral call must stay in
        /// page order. The method contains no awaited I/O of its own besides running the tag
        /// helper.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Emits the line break that follows the code block at the top of the view source.
            WriteLiteral("\r\n");
#line 2 "E:\WorkProjects\CRMSolution\CRMSolution\Views\User\MyProfile.cshtml"
  
    // ViewData is shared with any layout that renders this page. A layout can read the title set
    // here because the page body runs before the layout.
    ViewData["Title"] = "MyProfile";

#line default
#line hidden
            // Opens a context for a script element written with both start and end tags. The async
            // body is empty, so the element has no child content. The string argument identifies
            // this element within the page.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "a214f60d2f39052fe9ed83c6a2b45ba21ebeb9873734", async() => {
            }
            );
            // Creates the helper that rewrites URL attributes beginning with "~/" to paths
            // relative to the application base. For example, if the app is hosted under /app, src
            // becomes /app/js/Users/MyProfile.js.
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            // Registers the helper with this element's context so the runner will process it.
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            // Adds the src attribute before the runner executes, so the helper finds it among the
            // element's attributes to resolve.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // Executes the registered helper, which updates the element's output attributes in
            // place.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the element's content, the empty child body is run to fill it.
            // The script tag therefore renders with nothing between its start and end tags.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished script element, with its resolved src, into the page output.
            Write(__tagHelperExecutionContext.Output);
            // Closes the script context and returns the enclosing one, which is none here because
            // the element is not nested.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The server sends the rest of the page unchanged. The ng-* attributes and {{...}}
            // expressions are evaluated only in the browser, against the Profile controller's
            // scope. The markup is split across several literal writes at arbitrary points, even
            // inside a word, and because the chunks are written back to back the split positions
            // do not affect the output. The header shows the POS and refer codes only when they
            // are above zero. The alternate code editor is hidden when AlternetCode is null.
            WriteLiteral(@"
<div ng-controller=""Profile"" id=""main-wrapper"" data-theme=""light"" data-layout=""vertical"" data-navbarbg=""skin6"" data-sidebartype=""full"" data-sidebar-position=""fixed"" data-header-position=""fixed"" data-boxed-layout=""full"">
    <div class=""page-wrapper ng-scope open_Main"" style=""display: block;"">
        <div class=""container"">
            <section class=""MyProfileDet01 mngUserfirst"">
                <div class=""MyProfileDet01Head"">

                    <h3>Profile Details: <span>{{RoleName}}/{{userid}}</span></h3>
                    <h3 ng-show=""PoSAssociateCode>0"">Pos Code: <span>{{PosPrifix}}{{PoSAssociateCode}}</span></h3>
                    <h3 ng-show=""ReferCode>0"">Refer Code: <span>{{ReferPrifix}}{{ReferCode}}</span></h3>
                    <div ng-show=""AlternetCode!=null"" class=""input-wrap m-0 mb-2"">
                        Alternate Code: <input type=""text"" class=""theFilters w-auto"" ng-model=""AlternetCode"" />
                        <input ng-show=""CheckUpdation"" type=""button"" class=""bor");
            // The Update button calls UpdateAlternetCode() and appears only when CheckUpdation is
            // truthy. The profile image source is bound to ProfileImage.
            WriteLiteral(@"der-0 rounded allBtn"" value=""Update"" ng-click=""UpdateAlternetCode()"" />
                    </div>
                </div>
                <div class=""MyProfileDet02"">
                    <div class=""row"">
                        <div class=""col-md-2"">
                            <div class=""MyProfileDet02Img"">
                                <img src={{ProfileImage}} />
");
            // The file input is hidden, so the Add Files button calls addfile() instead. Its
            // onchange handler takes the element's AngularJS scope and passes the input to
            // fileNameChanged. The accept attribute limits the picker to image types.
            WriteLiteral(@"                                <label class=""changeLogo"">
                                    Change Image
                                    <button class=""addfiles"" ng-click=""addfile()"">Add Files</button>
                                    <input id=""fileupload"" type=""file""
                                           onchange=""angular.element(this).scope().fileNameChanged(this)""
                                           style=""display:none;"" name=""myImage"" accept=""image/*"" />
                                </label>
");
            // User Name is capped at 100 characters and Mobile No at 10. Mobile No becomes
            // read-only when IsPos and Ismyprofile are both true, which is the same condition used
            // for most editable fields below.
            WriteLiteral(@"                            </div>
                        </div>
                        <div class=""col-md-10"">
                            <div class=""MyProfileDet02Cnt"">
                                <div class=""row"">
                                    <div class=""col-md-4"">
                                        <label>
                                            <span>User Name</span>
                                            <input type=""text"" autocomplete=""off"" maxlength=""100"" ng-model=""UserName"" value=""{{UserName}}"" />
                                        </label>
                                    </div>
                                    <div class=""col-md-4"">
                                        <label>
                                            <span>Mobile No</span>
                                            <input type=""text"" autocomplete=""off"" maxlength=""10""
                                                   ng-readonly=""IsPos==true && Ismyprofile==true""
   ");
            // Email follows the same read-only rule. The first PIN Code field has a static
            // readonly attribute, so it can never be edited and only displays PinCode.
            WriteLiteral(@"                                                ng-model=""MobileNum"" value=""+91 {{MobileNum}}"" />
                                        </label>
                                    </div>
                                    <div class=""col-md-4"">
                                        <label>
                                            <span>Email ID</span>
                                            <input type=""text"" maxlength=""100""
                                                   ng-readonly=""IsPos==true && Ismyprofile==true""
                                                   ng-model=""Email"" />
                                        </label>
                                    </div>
                                    <div class=""col-md-4"">
                                        <label>
                                            <span>PIN Code</span>
                                            <input type=""text"" maxlength=""12"" readonly=""readonly"" value=""{{PinCode}}"" />
                           ");
            // Aadhar is capped at 12 characters and follows the shared read-only rule. The
            // ng-repeat creates one label per entry in RegionList, each showing that entry's
            // region and cityName. An empty list renders no region fields at all.
            WriteLiteral(@"             </label>
                                    </div>
                                    <div class=""col-md-4"">
                                        <label>
                                            <span>Aadhar Number</span>
                                            <input type=""text"" maxlength=""12""
                                                   ng-readonly=""IsPos==true && Ismyprofile==true""
                                                   ng-model=""Adhaar"" />
                                        </label>
                                    </div>
                                    <div class=""col-md-4"">
                                        <label ng-repeat=""item in RegionList"">
                                            <span>Region Name</span>
                                            <input type=""text"" maxlength=""12"" readonly value=""{{item.region}}"" />
                                            <span>Branch Name</span>
                                            <input type=""text"" maxlength=""12"" readonly value=""{{item.cityName}}"" />
            ");
            // Unlock appears only when IsShowUnblock is truthy. The three ORed clauses on the
            // Update Info block cover every combination except IsPos and Ismyprofile both true.
            // For example, with IsPos true and Ismyprofile true every clause is false and the
            // button is hidden, which is the same case in which the fields above turn read-only.
            WriteLiteral(@"                            </label>
                                    </div>
                                    <div class=""col-md-4"" ng-show=""IsShowUnblock"">
                                        <input type=""button"" class=""border-0 rounded allBtn"" ng-click=""Unlock()"" value=""Unlock"" />
                                    </div>
                                    <div class=""col-md-4"" ng-show=""(IsPos==true && Ismyprofile==false)
                                         || (IsPos==false && Ismyprofile==true)|| (IsPos==false && Ismyprofile==false)"">

                                        <input type=""button"" value=""Update Info"" class=""border-0 rounded allBtn""
                                               ng-click=""UpdateInfo()"" ng-disabled=""IsNoEdit"" />
                                    </div>
                                 ");
            // This block is shown in exactly the case where Update Info is hidden, so a POS user
            // viewing their own profile gets the certificate download instead of editing. In
            // Personal Details, Date of Birth and the address textarea have no read-only rule. The
            // Update button there calls personaldetails() and is disabled whenever IsNoEdit is
            // truthy.
            WriteLiteral(@"   <div class=""col-md-4"" ng-show=""IsPos && Ismyprofile"">
                                        <input type=""button"" value=""Get Pos Certificate"" class=""border-0 rounded allBtn"" ng-click=""DownloadCertificate()"" />
                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>

                <div class=""MyProfileDet03"">
                    <div class=""row"">
                        <div class=""col-md-3 MPD03_Box"">
                            <div class=""MyProfileDet03Cnt"">
                                <h2>Personal Details</h2>
                                <label>
                                    <span>Date of Birth</span>
                                    <input type=""text"" ng-model=""DOB"" />
                                </label>
                                <label class=""textArea"">
                                    <textarea placeholder=""Communication Address"" ng-model=""ComAddress"" rows=""5"">{{ComAddress}}</textarea>
                                </label>
                                <label>
                                    <span>PIN Code</span>
                                    <input type=""text""
                                           ng-readonly=""IsPos==true && Ismyprofile==true""
                                           ng-model=""PinCode"" />
                                </label>
                                <label ng-show=""(IsPos==true && Ismyprofile==false)
                                         || (IsPos==false && Ismyprofile==true)|| (IsPos==false && Ismyprofile==false)"">
                                    <input type=""button"" class=""border-0 rounded allBtn""
                                           ng-click=""personaldetails()""
                                           value=""Update"" ng-disabled=""IsNoEdit"">
                                </label>
                            </div>
                        </div>
                        <div class=""col-md-3 MPD03_Box"">
                            <div class=""MyProfileDet03Cnt"">
                                <h2>Payout Details</h2>
                                <label>
                                    <span>BeneFiciary Name</span>
                                    <input type=""text""
                                           ng-readonly=""IsPos==true && Ismyprofile==true""
                                           ng-model=""BenificiaryName"" />
                                </la");
            // The beneficiary name, account number, IFSC code and PAN fields all follow the shared
            // read-only rule, so all of them lock together.
            WriteLiteral(@"bel>
                                <label>
                                    <span>Saving Account Number</span>
                                    <input type=""text"" 
                                           ng-readonly=""IsPos==true && Ismyprofile==true""
                                           ng-model=""AccountNum"" />
                                </label>
                                <label>
                                    <span>IFSC Code</span>
                                    <input type=""text"" 
                                           ng-readonly=""IsPos==true && Ismyprofile==true""
                                           ng-model=""IFSC"" />
                                </label>
                                <label>
                                    <span>PAN Number</span>
                                    <input type=""text"" 
                                           ng-readonly=""IsPos==true && Ismyprofile==true""
             ");
            // The payout Update button uses the same visibility condition as Update Info and calls
            // payoutdata(). In the documents list, each row pairs a file input that has a fixed id
            // with a key string passed to UploadDoc. It also has a link to the stored file,
            // labelled with that document's date. Both the Add and Upload controls are disabled
            // while IsNoEdit is truthy.
            WriteLiteral(@"                              ng-model=""PanNum"" />
                                </label>
                                <label ng-show=""(IsPos==true && Ismyprofile==false)
                                         || (IsPos==false && Ismyprofile==true)|| (IsPos==false && Ismyprofile==false)"">
                                    <input type=""button"" class=""border-0 rounded allBtn""
                                           ng-click=""payoutdata()"" value=""Update"" ng-disabled=""IsNoEdit"">
                                </label>
                            </div>
                        </div>
                        <div class=""col-md-6 MPD03_Box"">
                            <div class=""MyProfileDet03Cnt"">
                                <h2>File Accept Only(.jpg,.jpeg,.pdf) : Max File Size(2 MB)</h2>
                                <ul>

                                    <li>
                                        <span class=""w-50"">Highest Education Certificate</span>
                                        <span class=""upload-btn-wrapper w-25 UPL_File"">
                                            <input type=""file"" id=""EducationCertificate"" />
                                            <button for=""file"" class=""btn AddFile"" ng-disabled=""IsNoEdit"">Add</button>
                                            <input type=""button"" class=""btn btn-block""
                                                   ng-click=""UploadDoc('Certificate')"" value=""Upload"" ng-disabled=""IsNoEdit"" />
                                        </span>
                                        <a href=""{{Certificate}}"" class=""btn w-25 text-right"" target=""_blank"">View({{CertificateDate}})</a>
                                    </li>
                                    <li>
                                        <span class=""w-50"">Cancelled Cheque</span>
                                        <span class=""upload-btn-wrapper w-25 UPL_File"">
                                            <input type=""file"" id=""CancelledCheque"" />
            ");
            // The cancelled cheque row uploads under the key 'Cheque' and links to CancelCheque.
            WriteLiteral(@"                                <button for=""file"" class=""btn AddFile"" ng-disabled=""IsNoEdit"">Add</button>

                                            <input type=""button"" class=""btn btn-block""
                                                   ng-click=""UploadDoc('Cheque')"" value=""Upload"" ng-disabled=""IsNoEdit"" />
                                        </span>
                                        <a href=""{{CancelCheque}}"" class=""btn w-25 text-right"" target=""_blank"">View({{CancelChequeDate}})</a>
                                    </li>
                                    <li>
                                        <span class=""w-50"">PAN Card Document</span>
                                        <span class=""upload-btn-wrapper w-25 UPL_File"">
                                            <input type=""file"" id=""PANCardDocument"" />
                                            <button for=""file"" class=""btn AddFile"" ng-disabled=""IsNoEdit"">Add</button>

                              ");
            // The PAN card row uploads under the key 'PANCard' and links to PaN with PanDate. The
            // next row begins the Aadhar front document.
            WriteLiteral(@"              <input type=""button"" class=""btn btn-block""
                                                   ng-click=""UploadDoc('PANCard')"" value=""Upload"" ng-disabled=""IsNoEdit"" />
                                        </span>
                                        <a href=""{{PaN}}"" class=""btn w-25 text-right"" target=""_blank"">View({{PanDate}})</a>
                                    </li>
                                    <li>
                                        <span class=""w-50"">Aadhar Card Front</span>
                                        <span class=""upload-btn-wrapper w-25 UPL_File"">
                                            <input type=""file"" id=""AadharCardFront"" />
                                            <button for=""file"" class=""btn AddFile"" ng-disabled=""IsNoEdit"">Add</button>

                                            <input type=""button"" class=""btn btn-block""
                                                   ng-click=""UploadDoc('AadharCardFront')"" value=""Upload"" ng-disabled=""IsNo");
            // The Aadhar back row mirrors the front row, using the input id AadharCardBack and the
            // upload key 'AadharCardBack'.
            WriteLiteral(@"Edit"" />
                                        </span>
                                        <a href=""{{AdhaarFront}}"" class=""btn w-25 text-right"" target=""_blank"">View({{AdharFrontDate}})</a>
                                    </li>
                                    <li>
                                        <span class=""w-50"">Aadhar Card Back</span>
                                        <span class=""upload-btn-wrapper w-25 UPL_File"">
                                            <input type=""file"" id=""AadharCardBack"" />
                                            <button for=""file"" class=""btn AddFile"" ng-disabled=""IsNoEdit"">Add</button>

                                            <input type=""button"" class=""btn btn-block""
                                                   ng-click=""UploadDoc('AadharCardBack')"" value=""Upload"" ng-disabled=""IsNoEdit"" />
                                        </span>
                                        <a href=""{{AdhaarBack}}"" class=""btn w-25 text-r");
            // The terms row uploads under the key 'TandC' and links to TearnAndCondition with
            // TermConditionDate.
            WriteLiteral(@"ight"" target=""_blank"">View({{AdharBackDate}})</a>
                                    </li>
                                    <li>
                                        <span class=""w-50"">Terms & Conditions</span>
                                        <span class=""upload-btn-wrapper w-25 UPL_File"">
                                            <input type=""file"" id=""TandC"" />
                                            <button for=""file"" class=""btn AddFile"" ng-disabled=""IsNoEdit"">Add</button>

                                            <input type=""button"" class=""btn btn-block""
                                                   ng-click=""UploadDoc('TandC')"" value=""Upload"" ng-disabled=""IsNoEdit"" />
                                        </span>
                                        <a href=""{{TearnAndCondition}}"" class=""btn w-25 text-right"" target=""_blank"">View({{TermConditionDate}})</a>
                                    </li>
                                </ul>

          ");
            // The GSTIN field has no read-only rule. The GST certificate row has a file input with
            // the id GSTFile but no Upload button of its own.
            WriteLiteral(@"                  </div>
                        </div>
                        <div class=""col-md-3 MPD03_Box"">
                            <div class=""MyProfileDet03Cnt"">
                                <h2>Other Details (Optional)</h2>
                                <label>
                                    <span>GSTIN (Optional)</span>
                                    <input type=""text"" ng-model=""GSTIN"" />
                                </label>
                                <ul>
                                    <li>
                                        GST Certificate
                                        <span class=""upload-btn-wrapper"">
                                            <input type=""file"" id=""GSTFile"" />
                                            <button for=""file"" class=""btn AddFile"">Add</button>
                                        </span>
                                    </li>
                                </ul>
                                <label>
   ");
            // The GST Update button calls gstCertificate() and is disabled when IsNoEdit is
            // truthy. The payout configuration markup that follows sits inside an HTML comment, so
            // the browser shows nothing for it and its column renders empty.
            WriteLiteral(@"                                 <input type=""button"" class=""btn btn-block"" value=""Update""
                                           ng-click=""gstCertificate()""
                                           ng-disabled=""IsNoEdit"">
                                </label>
                            </div>
                        </div>
                        <div class=""col-md-3 MPD03_Box"">
                            <!--<div class=""MyProfileDet03Cnt"">
                                <h2>Payout Configuration</h2>
                                <ul>
                                    <li>
                                        <input type=""checkbox"">
                                        Instant Payout Enabled?
                                    </li>
                                </ul>
                                <label>
                                    <input type=""button"" class=""btn btn-block"" value=""Update""
                                           ng-disabled=""IsNoEdit"">
");
            // Ends the HTML comment and closes the column, row, section and wrapper elements that
            // the first literal opened. The two halves must stay balanced if either one is edited.
            WriteLiteral("                                </label>\r\n                            </div>-->\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </section>\r\n        </div>\r\n    </div>\r\n</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets each property marked with RazorInject when it activates the page,
        /// before ExecuteAsync runs. The private setters keep the page's own code from replacing
        /// them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Builds URLs for actions and content paths relative to the current request.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        /// <summary>
        /// Invokes view components from the page by name or type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// Serializes values to JSON for output into the page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Provides the standard HTML helpers, typed to the page's dynamic model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
