/*
 * Renders a fixed enquiry-details popup: the server writes only static HTML, and an AngularJS
 * scope fills in every value on the client. The assembly attribute registers the class for the
 * view path /Views/Shared/_AfterQuotePopup.cshtml, so the Razor runtime can find it by that path.
 * ExecuteAsync writes the markup as a series of literal chunks, in order. Each
 * {{AfterQuoteEnquiryInfo.*}} expression, {{complogo}}, IsNotPayment, CloseEnquiryInfo() and
 * GotoPayment() must be defined by the Angular scope that encloses this fragment. The framework
 * sets the injected helper properties before rendering, but this markup reads none of them.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Shared__AfterQuotePopup), @"mvc.1.0.view", @"/Views/Shared/_AfterQuotePopup.cshtml")]
namespace AspNetCore
{
    #line hidden
    /// <summary>
    /// The SHA1 checksums of the view and of the shared _ViewImports file let the hosting layer
    /// check whether these source files still match this class. They change whenever either file
    /// changes.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6aaadd351eb4a34bcb5acb097ec8a6744e494940", @"/Views/Shared/_AfterQuotePopup.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"30c592d3ac71946cf5302b483772c02491ed551b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__AfterQuotePopup : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The method is marked async but contains no await, so it runs to the end at once and
        /// returns a completed task. That is why warning 1998 is disabled around it. WriteLiteral
        /// appends each string to the page output without HTML encoding, so the {{ }} expressions
        /// reach the browser unchanged for Angular to interpolate.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // This chunk opens the outer popup containers and the left-hand summary column. The
            // close div calls CloseEnquiryInfo() on the scope. Chunks are cut at arbitrary points,
            // even inside a word ("compl" + "ogo", "</labe" + "l>"). The page is correct only when
            // every call runs in this order, so reordering, dropping or editing a single call can
            // break tags or attributes.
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
            // The summary header shows company name, manufacturer, variant, fuel type and enquiry
            // number. The bold FuelData span has no binding, so it stays empty unless something
            // sets it by id. The chunk ends partway through the ng-src value of the logo image.
            WriteLiteral("                                            <span id=\"CompanyName\">{{AfterQuoteEnquiryInfo.companyName}} </span>\r\n                                            <span id=\"manufacturevehicleName\">{{AfterQuoteEnquiryInfo.manufacturername}} </span>\r\n                                            <b><span id=\"FuelData\"></span></b>\r\n                                            <span id=\"manufacturevehiclevariant\">{{AfterQuoteEnquiryInfo.variantname}}</span>\r\n                                            <p>Fuel : {{AfterQuoteEnquiryInfo.fueltype}} </p>\r\n                                            <h4 class=\"enqueryNumber\">\r\n                                                Enquiry#\r\n                                                <span id=\"EnquiryNo\">{{AfterQuoteEnquiryInfo.enquiryno}}</span>\r\n                                            </h4>\r\n                                        </div>\r\n                                        <div class=\"rowDetailsMM rowDetailsMM01\">\r\n                                            <img id=\"companylogo\" ng-src=\"{{compl");
            // The image uses ng-src rather than src, so the browser does not request the literal
            // "{{complogo}}" text before Angular fills it in. The premium block only displays
            // netPremium, serviceTax and totalPremium as given, and "18%" is fixed label text. For
            // example, if the scope supplies netPremium 1000, serviceTax 180 and totalPremium
            // 1180, those three numbers appear as they are, and nothing here checks that they
            // agree.
            WriteLiteral("ogo}}\">\r\n                                            <p>\r\n                                                Premium\r\n                                                <span id=\"netPremium\">{{AfterQuoteEnquiryInfo.netPremium}}</span>\r\n                                            </p>\r\n                                            <p>\r\n                                                + GST (18%)\r\n                                                <span id=\"serviceTax\">{{AfterQuoteEnquiryInfo.serviceTax}}</span>\r\n                                            </p>\r\n                                            <p class=\"totalP\">\r\n                                                Total Premium\r\n                                                <span id=\"TotalPremium\">{{AfterQuoteEnquiryInfo.totalPremium}}</span>\r\n                                            </p>\r\n\r\n\r\n                                        </div>\r\n                                        <div class=\"rowDetailsMM\">\r\n                                            <p>\r\n    ");
            // IDV and policy type come straight from the scope. The Registration Date row reads
            // the field spelled registartionYear, and a differently spelled property would leave
            // the row blank.
            WriteLiteral("                                            IDV\r\n                                                <span id=\"IDVData\">{{AfterQuoteEnquiryInfo.idv}}</span>\r\n                                            </p>\r\n                                            <p>\r\n                                                Registration Date\r\n                                                <span id=\"RegistrationDate\">{{AfterQuoteEnquiryInfo.registartionYear}}</span>\r\n                                            </p>\r\n                                            <p>\r\n                                                Policy Type\r\n                                                <span id=\"policyType\">\r\n                                                    {{AfterQuoteEnquiryInfo.policytype}}\r\n                                                </span>\r\n                                            </p>\r\n");
            // The registration number and the RTO name sit in adjacent spans, so they read as one
            // line. The Role row shows rolename, and the chunk ends inside the indentation of the
            // next span.
            WriteLiteral(@"                                            <p>
                                                Registration no :
                                                <span id=""vehicleno"">
                                                    {{AfterQuoteEnquiryInfo.vehicleNo}}
                                                </span> <span id=""rtocode"">
                                                    {{AfterQuoteEnquiryInfo.rtoname}}
                                                </span>
                                            </p>
                                            <h4 class=""enqueryNumber"">
                                                Role
                                                <span id=""fname"" class=""pull-right"">{{AfterQuoteEnquiryInfo.rolename}}</span>
                                            </h4>
                                            <h4 class=""enqueryNumber"">
                                                Role Name :
                                        ");
            // The Role Name label displays userName. In the right-hand column, the Goto Payment
            // button appears only while the scope value IsNotPayment is truthy, and clicking it
            // calls GotoPayment() on that scope.
            WriteLiteral(@"        <span id=""fname"" class=""pull-right""> {{AfterQuoteEnquiryInfo.userName}}</span>
                                            </h4>

                                        </div>
                                    </div>
                                </div>



                                <div class=""col-md-8"">
                                    <div class=""GF_DetBoxMain"">
                                        <div class=""GF_DetBoxMainHead"">
                                            <h4><span id=""enquiryno"">Lead Details</span></h4>
                                            <input type=""button"" value=""Goto Payment"" ng-show=""IsNotPayment"" 
                                                   ng-click=""GotoPayment()""/>
                                        </div>
                                        <div class=""GF_DetBox"">
                                            <div class=""GF_DetBox1"">
                                                <div class=""GF_DetBoxHead"">
                     ");
            // This chunk starts the Personal Details list with full name and email. The &nbsp;
            // keeps a visible space between the first-name and last-name spans.
            WriteLiteral(@"                               <h5 class=""parivar"">Personal Details</h5>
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
                                                    <li>
        ");
            // The list continues with contact number, nominee name and date of birth. The chunk
            // stops in the middle of the Address label's closing tag, which the next call
            // completes.
            WriteLiteral(@"                                                <label>  ContactNo : </label>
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
                                                        <label> Address: </labe");
            // Each &nbsp; puts a space after an address line even when that line is empty.
            WriteLiteral("l>\r\n                                                        <span id=\"addressLine1\">{{AfterQuoteEnquiryInfo.addressline1}}</span>&nbsp;\r\n                                                        <span id=\"addressLine2\">{{AfterQuoteEnquiryInfo.addressline2}}</span>&nbsp;\r\n                                                        <span id=\"addressLine3\">{{AfterQuoteEnquiryInfo.addressline3}}</span>\r\n                                                    </li>\r\n");
            // The pincode row closes the Personal Details list, and the Policy Details box opens
            // right after it inside the same GF_DetBoxMain container.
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
            // Policy For and Product Type both bind motortype, so the same value appears on both
            // rows. Proposal# shows proposalNo.
            WriteLiteral(@"                                                    <li>
                                                        <label>  Policy For :</label>
                                                        <span id=""typeofmotor"">{{AfterQuoteEnquiryInfo.motortype}}</span>
                                                    </li>

                                                    <li>
                                                        <label>Product Type :</label>
                                                        <span id=""engineno"">{{AfterQuoteEnquiryInfo.motortype}}</span>
                                                    </li>
                                                    <li>
                                                        <label>Proposal# :</label>
                                                        <span id=""engineno"">{{AfterQuoteEnquiryInfo.proposalNo}}</span>
                                                    </li>
                                                 ");
            // The list ends with quote, engine and chassis numbers. The chassis value comes from
            // the field spelled chesisno.
            WriteLiteral(@"   <li>
                                                        <label>Qoute# :</label>
                                                        <span id=""engineno"">{{AfterQuoteEnquiryInfo.quoteNo}}</span>
                                                    </li>
                                                    <li>
                                                        <label>  Engine# :</label>
                                                        <span id=""engineno"">{{AfterQuoteEnquiryInfo.engineNo}}</span>
                                                    </li>
                                                    <li>
                                                        <label>  Chassis# :</label>
                                                        <span id=""engineno"">{{AfterQuoteEnquiryInfo.chesisno}}</span>
                                                    </li>
                                                </ul>
                                            </div>
         ");
            // These closing tags must balance every container opened since the first chunk. Any
            // div added or removed above needs a matching change here.
            WriteLiteral("                               </div>\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets these RazorInject properties before ExecuteAsync runs. The private
        /// setters leave that assignment to the page activator, and ExecuteAsync uses none of them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// The Html helper is typed to dynamic to match the page's model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
