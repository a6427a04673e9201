/*
 * Renders a second fixed popup with the same layout, whose values are also all filled on the
 * client from AfterQuoteEnquiryInfo in an AngularJS scope. The assembly attribute maps the class
 * to /Views/Shared/_HLTAfterQuotePopup.cshtml. Compared with the _AfterQuotePopup view in this
 * document, it binds other fields: policyType, planName, service_Tax and enquiryDate. It has no
 * fuel, IDV, registration-number, engine or chassis rows, and its Goto Payment button has no
 * visibility condition. ExecuteAsync writes the chunks in order, and the injected helper
 * properties go unused.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Shared__HLTAfterQuotePopup), @"mvc.1.0.view", @"/Views/Shared/_HLTAfterQuotePopup.cshtml")]
namespace AspNetCore
{
    #line hidden
    /// <summary>
    /// The first checksum covers this view's source. The second covers the shared _ViewImports
    /// file, so it is the same value the other view records.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"12f2d8e07bd21e59b6f14a3c918aade3c71151cc", @"/Views/Shared/_HLTAfterQuotePopup.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"30c592d3ac71946cf5302b483772c02491ed551b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__HLTAfterQuotePopup : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// There is no await, so the method finishes at once. Warning 1998 is suppressed for that
        /// reason, and each WriteLiteral writes its text unencoded, in call order.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // This chunk opens the same outer containers and close control as the other popup, and
            // both depend on CloseEnquiryInfo() being defined on the scope.
            WriteLiteral(@"<div class=""CreatUser CreatUser02 page-wrapper LeadDetailsPage open_Main"">
    <div class=""container-fluid"">
        <div class=""close closeBtn"" ng-click=""CloseEnquiryInfo()""></div>
        <div class=""row"">
            <div class=""col-md-12"">
                <div class=""leadDetlsTable margin15_T_B"">
                    <div class=""parivaar-GetFullDetails"">
                            <div class=""row proposalBox03"">
                                <div class=""col-md-4"">
                                    <div class=""proDetailsMM"">
                                        <div class=""rowDetailsMM"">
");
            // The header puts policyType in the span with id manufacturevehicleName and planName
            // in the span with id manufacturevehiclevariant. The ids stay the same while the data
            // differs. There is no fuel line, and the logo image is complete within this chunk.
            WriteLiteral("                                            <span id=\"CompanyName\">{{AfterQuoteEnquiryInfo.companyName}} </span>\r\n                                            <span id=\"manufacturevehicleName\">{{AfterQuoteEnquiryInfo.policyType}} </span>\r\n                                            <b><span id=\"FuelData\"></span></b>\r\n                                            <span id=\"manufacturevehiclevariant\">{{AfterQuoteEnquiryInfo.planName}}</span>\r\n                                            <h4 class=\"enqueryNumber\">\r\n                                                Enquiry#\r\n                                                <span id=\"EnquiryNo\">{{AfterQuoteEnquiryInfo.enquiryno}}</span>\r\n                                            </h4>\r\n                                        </div>\r\n                                        <div class=\"rowDetailsMM rowDetailsMM01\">\r\n                                            <img id=\"companylogo\" ng-src=\"{{complogo}}\">\r\n");
            // The tax span binds service_Tax, with an underscore. If the scope supplies only
            // serviceTax, for example 180, Angular renders the undefined service_Tax as an empty
            // string, and the row shows just "+ GST (18%)".
            WriteLiteral("                                            <p>\r\n                                                Premium\r\n                                                <span id=\"netPremium\">{{AfterQuoteEnquiryInfo.netPremium}}</span>\r\n                                            </p>\r\n                                            <p>\r\n                                                + GST (18%)\r\n                                                <span id=\"serviceTax\">{{AfterQuoteEnquiryInfo.service_Tax}}</span>\r\n                                            </p>\r\n                                            <p class=\"totalP\">\r\n                                                Total Premium\r\n                                                <span id=\"TotalPremium\">{{AfterQuoteEnquiryInfo.totalPremium}}</span>\r\n                                            </p>\r\n\r\n\r\n                                        </div>\r\n                                        <div class=\"rowDetailsMM\">\r\n                                            <p>\r\n            ");
            // The Registration Date row shows enquiryDate, and policyType is shown again under
            // Policy Type. No IDV or registration-number rows appear in this column.
            WriteLiteral(@"                                    Registration Date
                                                <span id=""RegistrationDate"">{{AfterQuoteEnquiryInfo.enquiryDate}}</span>
                                            </p>
                                            <p>
                                                Policy Type
                                                <span id=""policyType"">
                                                    {{AfterQuoteEnquiryInfo.policyType}}
                                                </span>
                                            </p>
                                            <h4 class=""enqueryNumber"">
                                                Role
                                                <span id=""fname"" class=""pull-right"">{{AfterQuoteEnquiryInfo.rolename}}</span>
                                            </h4>
                                            <h4 class=""enqueryNumber"">
                                          ");
            // The Goto Payment button has no ng-show, so it is always visible and calls
            // GotoPayment() whenever clicked.
            WriteLiteral(@"      Role Name :
                                                <span id=""fname"" class=""pull-right""> {{AfterQuoteEnquiryInfo.userName}}</span>
                                            </h4>

                                        </div>
                                    </div>
                                </div>



                                <div class=""col-md-8"">
                                    <div class=""GF_DetBoxMain"">
                                        <div class=""GF_DetBoxMainHead"">
                                            <h4><span id=""enquiryno"">Lead Details</span></h4>
                                            <input type=""button"" value=""Goto Payment"" 
                                                   ng-click=""GotoPayment()""/>
                                        </div>
                                        <div class=""GF_DetBox"">
                                            <div class=""GF_DetBox1"">
                                               ");
            // The Personal Details list begins with name and email, using the same ids and
            // bindings as the other popup.
            WriteLiteral(@" <div class=""GF_DetBoxHead"">
                                                    <h5 class=""parivar"">Personal Details</h5>
                                                </div>
                                                <ul>

                                                    <li>
                                                        <label>Full Name :</label>
                                                        <span id=""fname"">{{AfterQuoteEnquiryInfo.firstname}}</span>&nbsp;
                                                        <span id=""lname"">{{AfterQuoteEnquiryInfo.lastname}}</span>
                                                    </li>
                                                    <li>
                                                        <label> EmailID : </label>
                                                        <span id=""email"">{{AfterQuoteEnquiryInfo.email}}</span>
                                                    </li>
                                 ");
            // Contact number, nominee name and date of birth follow. This chunk ends just before
            // the Address label.
            WriteLiteral(@"                   <li>
                                                        <label>  ContactNo : </label>
                                                        <span id=""mobile"">{{AfterQuoteEnquiryInfo.mobile}}</span>
                                                    </li>
                                                    <li>
                                                        <label> Nominee Name : </label>
                                                        <span id=""nomineename"">{{AfterQuoteEnquiryInfo.nomineename}}</span>
                                                    </li>
                                                    <li>
                                                        <label>  DOB :</label>
                                                        <span id=""dob"">{{AfterQuoteEnquiryInfo.dob}}</span>
                                                    </li>
                                                    <li>
                                           ");
            // Unlike the other view, the Address label is written whole within this single chunk.
            WriteLiteral("             <label> Address: </label>\r\n                                                        <span id=\"addressLine1\">{{AfterQuoteEnquiryInfo.addressline1}}</span>&nbsp;\r\n                                                        <span id=\"addressLine2\">{{AfterQuoteEnquiryInfo.addressline2}}</span>&nbsp;\r\n                                                        <span id=\"addressLine3\">{{AfterQuoteEnquiryInfo.addressline3}}</span>\r\n                                                    </li>\r\n");
            // The pincode row ends the personal list, and the Policy Details box opens.
            WriteLiteral(@"                                                    <li>
                                                        <label> Pincode :</label>
                                                        <span id=""pin"">{{AfterQuoteEnquiryInfo.pincode}}</span>
                                                    </li>

                                                </ul>
                                            </div>
                                        </div>


                                        <div class=""GF_DetBox"">
                                            <div class=""GF_DetBox3"">
                                                <div class=""GF_DetBoxHead"">
                                                    <h5 class=""parivar"">Policy Details</h5>
                                                </div>
                                                <ul>


");
            // Policy For shows policyType and Product Type shows planName, so these two rows can
            // differ, unlike the other view where both read motortype.
            WriteLiteral(@"                                                    <li>
                                                        <label>  Policy For :</label>
                                                        <span id=""typeofmotor"">{{AfterQuoteEnquiryInfo.policyType}}</span>
                                                    </li>

                                                    <li>
                                                        <label>Product Type :</label>
                                                        <span id=""engineno"">{{AfterQuoteEnquiryInfo.planName}}</span>
                                                    </li>
                                                    <li>
                                                        <label>Proposal# :</label>
                                                        <span id=""engineno"">{{AfterQuoteEnquiryInfo.proposalNo}}</span>
                                                    </li>
                                                 ");
            // The policy list ends with the quote number and has no engine or chassis rows. The
            // remaining closing tags must match every container opened in the first chunk.
            WriteLiteral(@"   <li>
                                                        <label>Qoute# :</label>
                                                        <span id=""engineno"">{{AfterQuoteEnquiryInfo.quoteNo}}</span>
                                                    </li>
                                                </ul>
                                            </div>
                                        </div>
                                    </div>
                                </div>
                            </div>

                    </div>
                </div>
            </div>
        </div>
    </div>
</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These RazorInject properties are assigned by the framework before rendering, and
        /// ExecuteAsync does not reference any of them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
