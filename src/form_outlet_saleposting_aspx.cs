/*
 * Builds the page that records a sale at an outlet, inside the layout of ~/Site.Master.
 * HeaderContent is written straight to the response as client script that works out net and credit
 * amounts. MainContent is an UpdatePanel holding customer lookup, product search, read-only
 * product details, a line-item grid and the payment fields. The first constructor call caches a
 * string resource and file dependencies in static fields. FrameworkInitialize then points the page
 * at that resource and builds the control tree. Each builder stores its control in a field of
 * SalePosting and wires button events to handlers there.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The page class derives from SalePosting, so every control field assigned below and every
    /// event handler named below belongs to that base class. IRequiresSessionState gives each
    /// request read/write session access, which ASP.NET grants by locking the session for the whole
    /// request. As a result, two requests in the same session run one after the other. IHttpHandler
    /// makes the class the endpoint that ProcessRequest serves.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class form_outlet_saleposting_aspx : global::BBMASTER.WEB.Form.Outlet.SalePosting, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first constructor has filled __stringResource and
        /// __fileDependencies. Later instances skip that work and reuse the cached static values.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The page's shared string resource. FrameworkInitialize installs it with
        /// SetStringResourcePointer. WriteUTF8ResourceString and CreateResourceBasedLiteralControl
        /// then read static markup from it by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// The wrapped dependencies on the page file and the master file. FrameworkInitialize adds
        /// them to each instance, so a change to either file invalidates the compiled page.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public form_outlet_saleposting_aspx() {
            string[] dependencies;
            // This path identifies the page to the runtime. It must stay equal to the first
            // dependency entry below, since both name the same .aspx file.
            this.AppRelativeVirtualPath = "~/Form/Outlet/SalePosting.aspx";
            if ((ASP.form_outlet_saleposting_aspx.__initialized == false)) {
                ASP.form_outlet_saleposting_aspx.__stringResource = this.ReadStringResource();
                // Sized for exactly two entries: this page and the master page it renders inside.
                // Adding a dependency means growing this array.
                dependencies = new string[2];
                dependencies[0] = "~/Form/Outlet/SalePosting.aspx";
                dependencies[1] = "~/Site.Master";
                ASP.form_outlet_saleposting_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.form_outlet_saleposting_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile. If the application's configured profile object
        /// is of another type, the explicit cast throws InvalidCastException when this property is
        /// read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type, giving page code typed
        /// access to members of the application class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes a script block with two functions, SetNetPayment and SetCredit. The ClientIDs of
        /// txtTotalAmt, txtNetAmt and txtCreditAmt are inserted at render time because the rendered
        /// element IDs carry naming-container prefixes that differ from the plain IDs. The script
        /// stays valid if containers change.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n    <script type=\"text/javascript\">\r\n\r\n        function SetNetPayment(txt) {\r\n        " +
                    "    var discount = txt.value;\r\n            var totalAmt = document.getElementById(\"");
            __w.Write(this.txtTotalAmt.ClientID);
            // Writes bytes 0 to 442 of the string resource, which form the middle of
            // SetNetPayment. The main content's resource slices continue from offset 443, so this
            // length and that offset must stay in step.
            this.WriteUTF8ResourceString(__w, 0, 443, true);
            __w.Write(this.txtNetAmt.ClientID);
            // SetNetPayment ends by storing its netAmount result into txtNetAmt. SetCredit reads
            // that box rather than txtTotalAmt, so the discount step must happen before the credit
            // step gives a sensible number.
            __w.Write("\").value = netAmount;\r\n        }\r\n\r\n\r\n        function SetCredit(txt) {\r\n            var " +
                    "totalAmt = document.getElementById(\"");
            __w.Write(this.txtNetAmt.ClientID);
            // Credit is net minus paid, but only when paid parses above zero; otherwise it is 0.
            // Net 1000 with paid 600 gives 400. Paid 1200 gives -200. An empty paid box parses as
            // NaN, fails the > 0 test and gives 0. An empty net box with paid 600 gives NaN.
            __w.Write("\").value;\r\n            var paidAmt = txt.value;\r\n            var creditAmt = 0;\r\n       " +
                    "     if (parseFloat(paidAmt) > 0) {\r\n                creditAmt = (parseFloat(totalAmt) - parseFloat(paid" +
                    "Amt));\r\n            }\r\n            document.getElementById(\"");
            __w.Write(this.txtCreditAmt.ClientID);
            // Closes the script block. It sits in HeaderContent, outside the UpdatePanel, so
            // partial postbacks do not re-render it, and the functions keep working because the
            // ClientIDs it embedded stay the same.
            __w.Write("\").value = creditAmt;\r\n        }\r\n    </script>\r\n\r\n\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSaleBranch() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before the control is configured and before it joins the tree.
            // This pattern repeats in every builder, so base-class code always sees the same
            // instance that gets rendered.
            this.lblSaleBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet-theme skin is applied before the explicit ID and CssClass. Values set
            // afterwards therefore override any the skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSaleBranch";
            @__ctrl.CssClass = "text-primary";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhfCustomerId() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfCustomerId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hfCustomerId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMobile() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMobile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtMobile";
            @__ctrl.CssClass = "form-control";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Find customer by mobileno");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnFindCustomer() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnFindCustomer = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btnFindCustomer";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn btn-info");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The only content of the button is an icon element from the literal markup; it has no
            // text, so the button is visually just a search icon.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    <i class=\"fa fa" +
                        "-search\"></i>\r\n                                                                "));
            // The handler is removed before it is added, so exactly one subscription exists even
            // if this builder ran against the same control twice.
            @__ctrl.ServerClick -= new System.EventHandler(this.btnFindCustomer_ServerClick);
            @__ctrl.ServerClick += new System.EventHandler(this.btnFindCustomer_ServerClick);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSearch";
            @__ctrl.CssClass = "form-control";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Find by model no or barcode");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnSearch() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btnSearch";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn btn-info");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    <i class=\"fa fa" +
                        "-search\"></i>\r\n                                                                "));
            @__ctrl.ServerClick -= new System.EventHandler(this.btnSearch_ServerClick);
            @__ctrl.ServerClick += new System.EventHandler(this.btnSearch_ServerClick);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtProductName() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtProductName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtProductName";
            @__ctrl.CssClass = "form-control py-2";
            @__ctrl.ReadOnly = true;
            @__ctrl.BackColor = System.Drawing.Color.Beige;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Product Name");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhfProductId() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfProductId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hfProductId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhfProductCpu() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfProductCpu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hfProductCpu";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtGroupName() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGroupName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGroupName";
            @__ctrl.CssClass = "form-control py-2";
            @__ctrl.ReadOnly = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Category Name");
            @__ctrl.BackColor = System.Drawing.Color.Beige;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtModelNo() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtModelNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtModelNo";
            @__ctrl.CssClass = "form-control py-2";
            @__ctrl.ReadOnly = true;
            @__ctrl.BackColor = System.Drawing.Color.Beige;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Model No");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBarCode() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtBarCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtBarCode";
            @__ctrl.CssClass = "form-control py-2";
            @__ctrl.ReadOnly = true;
            @__ctrl.BackColor = System.Drawing.Color.Beige;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Barcode");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtStockQty() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtStockQty = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtStockQty";
            @__ctrl.CssClass = "form-control py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Stock Quantity");
            @__ctrl.ReadOnly = true;
            @__ctrl.BackColor = System.Drawing.Color.Beige;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRetailPrice() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRetailPrice = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRetailPrice";
            @__ctrl.CssClass = "form-control py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Sale Price");
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Number;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSaleQty() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSaleQty = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSaleQty";
            @__ctrl.CssClass = "form-control py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Quantity");
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Number;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAdd() {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAdd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAdd";
            @__ctrl.Text = "Add";
            @__ctrl.CssClass = "btn btn-info";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click -= new System.EventHandler(this.btnAdd_Click);
            @__ctrl.Click += new System.EventHandler(this.btnAdd_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRefresh() {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRefresh = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRefresh";
            @__ctrl.Text = "Refresh";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click -= new System.EventHandler(this.btnRefresh_Click);
            @__ctrl.Click += new System.EventHandler(this.btnRefresh_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                                                            ");
            @__ctrl.SetStaticString(1, "\r\n                                                                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the serial number with the row's DataItemIndex plus one, formatted with the
        /// current culture. The first data row shows "1" and the tenth shows "10".
        /// </summary>
        public void __DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control6();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control4() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5), null);
            @__ctrl.HeaderText = "SL";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control9() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblID";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the ID field of the current data item only when Page.GetDataItem() finds one.
        /// Otherwise Text is left unchanged. The other column labels use the same guard.
        /// </summary>
        public void __DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control8(System.Web.UI.Control __container) {
            IOrderedDictionary __dataValues = new OrderedDictionary();
            System.Web.UI.WebControls.Label lblID = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblID")));
            if ((lblID != null)) {
                __dataValues["ID"] = lblID.Text;
            }
            return __dataValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control7() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control8));
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control12() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds ProductName as plain text with the current culture, guarded by the same data-item
        /// check as lblID.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ProductName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control11(System.Web.UI.Control __container) {
            IOrderedDictionary __dataValues = new OrderedDictionary();
            System.Web.UI.WebControls.Label lblName = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblName")));
            if ((lblName != null)) {
                __dataValues["ProductName"] = lblName.Text;
            }
            return __dataValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control10() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control11));
            @__ctrl.HeaderText = "Product Name";
            @__ctrl.Visible = false;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control15() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblModelNo";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds ModelNo unformatted, guarded by the data-item check.
        /// </summary>
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ModelNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control14(System.Web.UI.Control __container) {
            IOrderedDictionary __dataValues = new OrderedDictionary();
            System.Web.UI.WebControls.Label lblModelNo = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblModelNo")));
            if ((lblModelNo != null)) {
                __dataValues["ModelNo"] = lblModelNo.Text;
            }
            return __dataValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control13() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control14));
            @__ctrl.HeaderText = "Model No";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control18() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRpu";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats RPU with "{0:n}": group separators and two decimals under the current culture.
        /// Under en-US, 1234.5 shows as "1,234.50".
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RPU", "{0:n}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control17(System.Web.UI.Control __container) {
            IOrderedDictionary __dataValues = new OrderedDictionary();
            System.Web.UI.WebControls.Label lblRpu = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblRpu")));
            if ((lblRpu != null)) {
                // The extracted RPU value is the label's formatted string, such as "1,234.50", not
                // the original number. Code that parses it must expect group separators and the
                // current culture's decimal mark.
                __dataValues["RPU"] = lblRpu.Text;
            }
            return __dataValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control16() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control17));
            @__ctrl.HeaderText = "RPU";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control21() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblQuantity";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Quantity without a format string, so its text is the value's plain
        /// culture-dependent ToString form.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Quantity"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control20(System.Web.UI.Control __container) {
            IOrderedDictionary __dataValues = new OrderedDictionary();
            System.Web.UI.WebControls.Label lblQuantity = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblQuantity")));
            if ((lblQuantity != null)) {
                __dataValues["Quantity"] = lblQuantity.Text;
            }
            return __dataValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control19() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control20));
            @__ctrl.HeaderText = "Quantity";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.FooterStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control24() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTotalRPU";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds TotalRpu with the same "{0:n}" format as RPU, so the extracted TotalRpu string
        /// also carries separators.
        /// </summary>
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("TotalRpu", "{0:n}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control23(System.Web.UI.Control __container) {
            IOrderedDictionary __dataValues = new OrderedDictionary();
            System.Web.UI.WebControls.Label lblTotalRPU = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblTotalRPU")));
            if ((lblTotalRPU != null)) {
                __dataValues["TotalRpu"] = lblTotalRPU.Text;
            }
            return __dataValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control22() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control23));
            @__ctrl.HeaderText = "Total";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.FooterStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control27() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.OnClientClick = "javascript:return confirm(\'Are you sure? you want to delete!\');";
            @__ctrl.ImageUrl = "~/Images/Delete.png";
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.btnDelete_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDelete_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control25() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Delete column; with no extract method, it contributes no values to row extraction.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            @__ctrl.HeaderText = "Delete";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TemplateField __ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.TemplateField __ctrl6 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TemplateField __ctrl7 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TemplateField __ctrl8 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl8);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlgvList() {
            System.Web.UI.WebControls.GridView @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gvList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvList";
            @__ctrl.CssClass = "table table-bordered table-striped";
            @__ctrl.ForeColor = System.Drawing.Color.Navy;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.AllowPaging = false;
            @__ctrl.ShowFooter = true;
            this.__BuildControl__control3(@__ctrl.Columns);
            this.__BuildControl__control28(@__ctrl.HeaderStyle);
            this.__BuildControl__control29(@__ctrl.FooterStyle);
            @__ctrl.PageIndexChanging -= new System.Web.UI.WebControls.GridViewPageEventHandler(this.gvList_PageIndexChanging);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.gvList_PageIndexChanging);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDate() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDate";
            @__ctrl.CssClass = "form-control py-2";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Date;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("min", "2021-01-01");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTotalAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTotalAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTotalAmt";
            @__ctrl.CssClass = "form-control text-center py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Total Amount");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhfTotalCost() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfTotalCost = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hfTotalCost";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDiscountAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDiscountAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDiscountAmt";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeyup", "SetNetPayment(this)");
            @__ctrl.CssClass = "form-control text-center py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Disc Amount");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNetAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNetAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNetAmt";
            @__ctrl.CssClass = "form-control text-center bg-warning py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Net Amount");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPaidAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPaidAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPaidAmt";
            @__ctrl.CssClass = "form-control bg-success text-center  py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeyup", "SetCredit(this)");
            @__ctrl.ForeColor = System.Drawing.Color.White;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Paid Amount");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCreditAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCreditAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCreditAmt";
            @__ctrl.CssClass = "form-control text-center bg-danger py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Credit Amount");
            @__ctrl.ForeColor = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control31() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Cash";
            @__ctrl.Value = "Cash";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control32() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Card";
            @__ctrl.Value = "Card";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control33() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Nagod";
            @__ctrl.Value = "Nagod";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control34() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Bkash";
            @__ctrl.Value = "Bkash";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlPaymentType() {
            System.Web.UI.WebControls.DropDownList @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPaymentType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPaymentType";
            @__ctrl.CssClass = "form-control input-group-text";
            this.__BuildControl__control30(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNarration() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNarration = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNarration";
            @__ctrl.CssClass = "form-control py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Enter Narration");
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "btn btn-success";
            @__ctrl.Click -= new System.EventHandler(this.btnSave_Click);
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Clear";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "btn btn-danger";
            @__ctrl.Click -= new System.EventHandler(this.btnClear_Click);
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhfId() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hfId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Resource slices follow one another with no gaps: this one starts at 443, where the
            // header's slice ended, and each next offset is the previous offset plus length. For
            // example, 443 plus 704 gives 1147, and the last slice ends at 12208 plus 394, which
            // is 12602.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(443, 704, true));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblSaleBranch();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1147, 708, true));
            System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControlhfCustomerId();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControltxtMobile();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <span class=\"input-" +
                        "group-append\">\r\n                                                                "));
            System.Web.UI.HtmlControls.HtmlButton __ctrl4 = this.__BuildControlbtnFindCustomer();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1855, 416, true));
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltxtSearch();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <span class=\"input-" +
                        "group-append\">\r\n                                                                "));
            System.Web.UI.HtmlControls.HtmlButton __ctrl6 = this.__BuildControlbtnSearch();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2271, 329, true));
            System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControltxtProductName();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.HiddenField __ctrl8 = this.__BuildControlhfProductId();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.HiddenField __ctrl9 = this.__BuildControlhfProductCpu();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n\r\n                  " +
                        "                  <div class=\"form-group\">\r\n                                                " +
                        "        "));
            System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControltxtGroupName();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                 " +
                        "                   <div class=\"form-group\">\r\n                                          " +
                        "              "));
            System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControltxtModelNo();
            __parser.AddParsedSubObject(__ctrl11);
            // Slice 2600 through 2962 separates the model number box from the barcode box.
            // Changing a length here means shifting every later offset.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2600, 363, true));
            System.Web.UI.WebControls.TextBox __ctrl12 = this.__BuildControltxtBarCode();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n           " +
                        "                                                 <div class=\"col-md-6\">\r\n              " +
                        "                                                  "));
            System.Web.UI.WebControls.TextBox __ctrl13 = this.__BuildControltxtStockQty();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2963, 499, true));
            System.Web.UI.WebControls.TextBox __ctrl14 = this.__BuildControltxtRetailPrice();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n           " +
                        "                                                 <div class=\"col-md-6\">\r\n              " +
                        "                                                  "));
            System.Web.UI.WebControls.TextBox __ctrl15 = this.__BuildControltxtSaleQty();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3462, 576, true));
            System.Web.UI.WebControls.Button __ctrl16 = this.__BuildControlbtnAdd();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Button __ctrl17 = this.__BuildControlbtnRefresh();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4038, 828, true));
            System.Web.UI.WebControls.GridView __ctrl18 = this.__BuildControlgvList();
            __parser.AddParsedSubObject(__ctrl18);
            // The longest slice, 1438 characters starting at 4866, lies between the grid and the
            // date box.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4866, 1438, true));
            System.Web.UI.WebControls.TextBox __ctrl19 = this.__BuildControltxtDate();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6304, 849, true));
            System.Web.UI.WebControls.TextBox __ctrl20 = this.__BuildControltxtTotalAmt();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.HiddenField __ctrl21 = this.__BuildControlhfTotalCost();
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7153, 779, true));
            System.Web.UI.WebControls.TextBox __ctrl22 = this.__BuildControltxtDiscountAmt();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7932, 775, true));
            System.Web.UI.WebControls.TextBox __ctrl23 = this.__BuildControltxtNetAmt();
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8707, 776, true));
            System.Web.UI.WebControls.TextBox __ctrl24 = this.__BuildControltxtPaidAmt();
            __parser.AddParsedSubObject(__ctrl24);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9483, 778, true));
            System.Web.UI.WebControls.TextBox __ctrl25 = this.__BuildControltxtCreditAmt();
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10261, 776, true));
            System.Web.UI.WebControls.DropDownList __ctrl26 = this.__BuildControlddlPaymentType();
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11037, 741, true));
            System.Web.UI.WebControls.TextBox __ctrl27 = this.__BuildControltxtNarration();
            __parser.AddParsedSubObject(__ctrl27);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11778, 430, true));
            System.Web.UI.WebControls.Button __ctrl28 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__ctrl28);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Button __ctrl29 = this.__BuildControlbtnClear();
            __parser.AddParsedSubObject(__ctrl29);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12208, 394, true));
            System.Web.UI.WebControls.HiddenField __ctrl30 = this.__BuildControlhfId();
            __parser.AddParsedSubObject(__ctrl30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n    "));
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.form_outlet_saleposting_aspx __ctrl) {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.EnableEventValidation = false;
            // Runs culture setup before the content templates are attached. The current culture
            // therefore applies to later formatting such as "{0:n}" and the serial numbers.
            this.InitializeCulture();
            // The names "HeaderContent" and "MainContent" must match ContentPlaceHolder IDs in
            // Site.Master; a name with no matching placeholder fails when the master page is
            // applied.
            base.AddContentTemplate("HeaderContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // A page with a master file may only hold whitespace literals at its top level besides
            // content templates, which is all these two literals contain.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.form_outlet_saleposting_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.form_outlet_saleposting_aspx.__fileDependencies);
            // Turns on request validation for this request, so form, query string and cookie
            // values are checked when first read. Input that trips the check raises
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -722083588;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
