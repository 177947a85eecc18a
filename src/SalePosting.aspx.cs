/*
 * Lets outlet staff build a sale on one page and post it to a SQLite database. Each button posts
 * back to the page. The customer lookup fills a hidden customer id, and the product search fills
 * the product fields. Add moves the found product into a list kept in view state. Save writes a
 * Sale row, one SaleLine per list row and the matching stock decreases in one transaction. The
 * product fields carry the found product from Search to Add, so Add works only after a search has
 * filled them. BindList recounts the footer and the amount boxes after each change to the list.
 */
namespace BBMASTER.WEB.Form.Outlet {
    using System;
    using System.Configuration;
    using System.Data;
    using System.Globalization;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Mono.Data.Sqlite;
    
    
    /// <summary>
    /// The code-behind of the outlet's sale posting page: the controls the generated class builds
    /// and the handlers it wires.
    /// </summary>
    public partial class SalePosting : System.Web.UI.Page {
        
        protected Label lblSaleBranch;
        
        protected HiddenField hfCustomerId;
        
        protected TextBox txtMobile;
        
        protected HtmlButton btnFindCustomer;
        
        protected TextBox txtSearch;
        
        protected HtmlButton btnSearch;
        
        protected TextBox txtProductName;
        
        protected HiddenField hfProductId;
        
        protected HiddenField hfProductCpu;
        
        protected TextBox txtGroupName;
        
        protected TextBox txtModelNo;
        
        protected TextBox txtBarCode;
        
        protected TextBox txtStockQty;
        
        protected TextBox txtRetailPrice;
        
        protected TextBox txtSaleQty;
        
        protected Button btnAdd;
        
        protected Button btnRefresh;
        
        protected GridView gvList;
        
        protected TextBox txtDate;
        
        protected TextBox txtTotalAmt;
        
        protected HiddenField hfTotalCost;
        
        protected TextBox txtDiscountAmt;
        
        protected TextBox txtNetAmt;
        
        protected TextBox txtPaidAmt;
        
        protected TextBox txtCreditAmt;
        
        protected DropDownList ddlPaymentType;
        
        protected TextBox txtNarration;
        
        protected Button btnSave;
        
        protected Button btnClear;
        
        protected HiddenField hfId;
        
        protected UpdatePanel UpdatePanel1;
        
        /// <summary>
        /// The sale list, kept across postbacks in the page's view state, with the columns the grid
        /// binds and the unit cost.
        /// </summary>
        private DataTable SaleList {
            // The table is built on first use and stored back in view state. A list cleared by
            // setting the entry to null therefore comes back empty with the same columns. TotalRpu
            // and TotalCpu are expression columns that the table computes for each row, so they
            // are not given values when a row is added. A row with RPU 150 and Quantity 3 reads
            // 450 in TotalRpu.
            get {
                DataTable list = (DataTable)this.ViewState["SaleList"];
                if (list == null) {
                    list = new DataTable("SaleList");
                    list.Columns.Add("ID", typeof(long));
                    list.Columns.Add("ProductName", typeof(string));
                    list.Columns.Add("ModelNo", typeof(string));
                    list.Columns.Add("RPU", typeof(decimal));
                    list.Columns.Add("Quantity", typeof(int));
                    list.Columns.Add("Cpu", typeof(decimal));
                    list.Columns.Add("TotalRpu", typeof(decimal), "RPU * Quantity");
                    list.Columns.Add("TotalCpu", typeof(decimal), "Cpu * Quantity");
                    this.ViewState["SaleList"] = list;
                }
                return list;
            }
        }
        
        protected void Page_Load(object sender, EventArgs e) {
            // Only the first request sets the branch and today's date; on postbacks the boxes keep
            // what staff entered.
            if (!this.IsPostBack) {
                this.lblSaleBranch.Text = ConfigurationManager.AppSettings["SaleBranch"];
                this.txtDate.Text = DateTime.Today.ToString("yyyy-MM-dd");
            }
        }
        
        protected void Page_PreRender(object sender, EventArgs e) {
            // Mono renders a TextBox in Number or Date mode without its value, so the value is
            // written as an attribute.
            foreach (TextBox box in new TextBox[] { this.txtRetailPrice, this.txtSaleQty, this.txtDate }) {
                box.Attributes["value"] = box.Text;
            }
        }
        
        protected void btnFindCustomer_ServerClick(object sender, EventArgs e) {
            // Looks the customer up by the trimmed mobile no and uses the first row read. A miss
            // empties the hidden id, and Save then stores no customer.
            using (SqliteConnection con = Open())
            using (SqliteCommand cmd = new SqliteCommand("SELECT Id, Name FROM Customer WHERE MobileNo = @MobileNo", con)) {
                cmd.Parameters.AddWithValue("@MobileNo", this.txtMobile.Text.Trim());
                using (SqliteDataReader dr = cmd.ExecuteReader()) {
                    if (dr.Read()) {
                        this.hfCustomerId.Value = dr["Id"].ToString();
                        Alert("Customer: " + dr["Name"]);
                    }
                    else {
                        this.hfCustomerId.Value = "";
                        Alert("No customer found with this mobile no.");
                    }
                }
            }
        }
        
        protected void btnSearch_ServerClick(object sender, EventArgs e) {
            // The entered code is set aside because the refresh call empties the search box along
            // with every product field. It is put back afterwards so staff still see what they
            // searched for. Because the fields are emptied first, a code that finds nothing leaves
            // them all blank instead of showing the previous product.
            string code = this.txtSearch.Text;
            this.btnRefresh_Click(sender, e);
            this.txtSearch.Text = code;
            using (SqliteConnection con = Open())
            using (SqliteCommand cmd = new SqliteCommand("SELECT Id, Name, Category, ModelNo, BarCode, CostPerUnit, SalePrice, StockQty FROM Product WHERE ModelNo = @Code OR BarCode = @Code", con)) {
                // One parameter is matched against both the model no and the barcode, so either
                // code finds the product; the first row read is used.
                cmd.Parameters.AddWithValue("@Code", code);
                using (SqliteDataReader dr = cmd.ExecuteReader()) {
                    if (!dr.Read()) {
                        Alert("No product found with this model no or barcode.");
                        return;
                    }
                    this.txtProductName.Text = dr["Name"].ToString();
                    this.hfProductId.Value = dr["Id"].ToString();
                    // Add reads the unit cost from this hidden field when it builds the list row.
                    this.hfProductCpu.Value = dr["CostPerUnit"].ToString();
                    this.txtGroupName.Text = dr["Category"].ToString();
                    this.txtModelNo.Text = dr["ModelNo"].ToString();
                    this.txtBarCode.Text = dr["BarCode"].ToString();
                    this.txtStockQty.Text = dr["StockQty"].ToString();
                    this.txtRetailPrice.Text = dr["SalePrice"].ToString();
                }
            }
        }
        
        protected void btnAdd_Click(object sender, EventArgs e) {
            int quantity;
            // An empty hidden product id means no search has filled the product fields since the
            // last refresh.
            if (this.hfProductId.Value == "") {
                Alert("Find a product first.");
                return;
            }
            // An empty or non-numeric quantity fails TryParse and is refused, just like zero or a
            // negative number.
            if (!int.TryParse(this.txtSaleQty.Text, out quantity) || quantity <= 0) {
                Alert("Enter a quantity above 0.");
                return;
            }
            // A product already in the list is merged into its existing row, so the stock check
            // counts the quantity already listed. With a stock of 5 and 3 already listed, adding 3
            // gives 6 and is refused.
            DataRow row = FindItem(this.hfProductId.Value);
            if (quantity + (row == null ? 0 : (int)row["Quantity"]) > int.Parse(this.txtStockQty.Text)) {
                Alert("The quantity is more than the stock.");
                return;
            }
            if (row == null) {
                decimal rpu;
                // A price that does not parse leaves rpu at 0.
                decimal.TryParse(this.txtRetailPrice.Text, out rpu);
                this.SaleList.Rows.Add(long.Parse(this.hfProductId.Value), this.txtProductName.Text, this.txtModelNo.Text, rpu, quantity, decimal.Parse(this.hfProductCpu.Value));
            }
            else {
                // Merging adds only the quantity; the row keeps the price and cost from when it
                // was first added.
                row["Quantity"] = (int)row["Quantity"] + quantity;
            }
            // The product fields are emptied after the add, so the next add needs a new search;
            // the list is then rebound to show the new totals.
            this.btnRefresh_Click(sender, e);
            BindList();
        }
        
        protected void btnRefresh_Click(object sender, EventArgs e) {
            // Empties only the search and product fields; the list, the customer and the amount
            // boxes are left as they are.
            this.txtSearch.Text = this.txtProductName.Text = this.hfProductId.Value = this.hfProductCpu.Value = "";
            this.txtGroupName.Text = this.txtModelNo.Text = this.txtBarCode.Text = this.txtStockQty.Text = "";
            this.txtRetailPrice.Text = this.txtSaleQty.Text = "";
        }
        
        protected void btnDelete_Click(object sender, ImageClickEventArgs e) {
            // The delete image button sits inside a grid row, so its naming container is that row.
            // The row's lblID label holds the product id to look up in the list.
            GridViewRow row = (GridViewRow)((Control)sender).NamingContainer;
            this.SaleList.Rows.Remove(FindItem(((Label)row.FindControl("lblID")).Text));
            BindList();
        }
        
        protected void gvList_PageIndexChanging(object sender, GridViewPageEventArgs e) {
            // The grid pages over the view-state list, so each page change binds the whole list
            // again.
            this.gvList.PageIndex = e.NewPageIndex;
            BindList();
        }
        
        protected void btnSave_Click(object sender, EventArgs e) {
            DateTime date;
            if (this.SaleList.Rows.Count == 0) {
                Alert("Add a product to the list first.");
                return;
            }
            // The date must be exactly yyyy-MM-dd, and it is stored in that same form.
            if (!DateTime.TryParseExact(this.txtDate.Text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) {
                Alert("Enter the date as yyyy-MM-dd.");
                return;
            }
            // The amounts are counted again from the list and the typed boxes, using the same
            // rules as BindList. For example, 2 × 150 plus 1 × 250.25 gives a total of 550.25. A
            // discount of 50.25 gives a net of 500, and a payment of 300 leaves a credit of 200.
            decimal total = Sum("TotalRpu"), discount = Amount(this.txtDiscountAmt), net = total - discount, paid = Amount(this.txtPaidAmt);
            using (SqliteConnection con = Open())
            using (SqliteTransaction tran = con.BeginTransaction()) {
                // The trailing SELECT last_insert_rowid() makes ExecuteScalar return the id of the
                // new Sale row on the same connection.
                SqliteCommand cmd = new SqliteCommand("INSERT INTO Sale (SaleDate, Branch, CustomerId, TotalAmt, TotalCost, DiscountAmt, NetAmt, PaidAmt, CreditAmt, PaymentType, Narration) " +
                        "VALUES (@SaleDate, @Branch, @CustomerId, @TotalAmt, @TotalCost, @DiscountAmt, @NetAmt, @PaidAmt, @CreditAmt, @PaymentType, @Narration); SELECT last_insert_rowid();", con, tran);
                cmd.Parameters.AddWithValue("@SaleDate", date.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@Branch", this.lblSaleBranch.Text);
                // When no customer was found, the column gets NULL instead of an empty string.
                cmd.Parameters.AddWithValue("@CustomerId", this.hfCustomerId.Value == "" ? (object)DBNull.Value : this.hfCustomerId.Value);
                cmd.Parameters.AddWithValue("@TotalAmt", total);
                cmd.Parameters.AddWithValue("@TotalCost", Sum("TotalCpu"));
                cmd.Parameters.AddWithValue("@DiscountAmt", discount);
                cmd.Parameters.AddWithValue("@NetAmt", net);
                cmd.Parameters.AddWithValue("@PaidAmt", paid);
                // Credit is counted only when something has been paid; with nothing paid it is 0,
                // not the whole net.
                cmd.Parameters.AddWithValue("@CreditAmt", paid > 0 ? net - paid : 0);
                cmd.Parameters.AddWithValue("@PaymentType", this.ddlPaymentType.SelectedValue);
                // Mono writes the textarea's indentation into its value, so the narration is trimmed.
                cmd.Parameters.AddWithValue("@Narration", this.txtNarration.Text.Trim());
                object saleId = cmd.ExecuteScalar();
                foreach (DataRow row in this.SaleList.Rows) {
                    // Each list row writes its SaleLine and lowers that product's stock by the
                    // same quantity in one command. Both statements share the @Quantity and
                    // @ProductId parameters.
                    cmd = new SqliteCommand("INSERT INTO SaleLine (SaleId, ProductId, Quantity, UnitCost, UnitPrice, LineTotal) VALUES (@SaleId, @ProductId, @Quantity, @UnitCost, @UnitPrice, @LineTotal); " +
                            "UPDATE Product SET StockQty = StockQty - @Quantity WHERE Id = @ProductId", con, tran);
                    cmd.Parameters.AddWithValue("@SaleId", saleId);
                    cmd.Parameters.AddWithValue("@ProductId", row["ID"]);
                    cmd.Parameters.AddWithValue("@Quantity", row["Quantity"]);
                    cmd.Parameters.AddWithValue("@UnitCost", row["Cpu"]);
                    cmd.Parameters.AddWithValue("@UnitPrice", row["RPU"]);
                    cmd.Parameters.AddWithValue("@LineTotal", row["TotalRpu"]);
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
            // Clearing after the commit empties the list and the form so the next sale starts
            // empty.
            this.btnClear_Click(sender, e);
            Alert("The sale is saved.");
        }
        
        protected void btnClear_Click(object sender, EventArgs e) {
            this.btnRefresh_Click(sender, e);
            // Setting the entry to null makes the SaleList getter build a new empty table, which
            // BindList then shows with zero totals.
            this.ViewState["SaleList"] = null;
            BindList();
            this.hfCustomerId.Value = this.txtMobile.Text = this.txtTotalAmt.Text = this.hfTotalCost.Value = "";
            this.txtDiscountAmt.Text = this.txtNetAmt.Text = this.txtPaidAmt.Text = this.txtCreditAmt.Text = this.txtNarration.Text = "";
            // Cash and today's date are the same defaults the page opens with.
            this.ddlPaymentType.SelectedValue = "Cash";
            this.txtDate.Text = DateTime.Today.ToString("yyyy-MM-dd");
        }
        
        /// <summary>
        /// Binds the list, writes the Quantity and Total sums into the footer cells of those
        /// columns, and the total, cost, net and credit amounts as the page's two scripts count them.
        /// </summary>
        private void BindList() {
            this.gvList.DataSource = this.SaleList;
            this.gvList.DataBind();
            decimal total = Sum("TotalRpu"), net = total - Amount(this.txtDiscountAmt), paid = Amount(this.txtPaidAmt);
            // The grid may have no footer row, so the footer cells are written only when one
            // exists.
            if (this.gvList.FooterRow != null) {
                this.gvList.FooterRow.Cells[5].Text = Sum("Quantity").ToString();
                // Cells 5 and 6 hold the Quantity and Total sums. With 3 × 150 and 1 × 250.25
                // listed, they read 4 and 700.25.
                this.gvList.FooterRow.Cells[6].Text = string.Format("{0:n}", total);
            }
            this.txtTotalAmt.Text = total.ToString();
            this.hfTotalCost.Value = Sum("TotalCpu").ToString();
            this.txtNetAmt.Text = net.ToString();
            // For example, a total of 950.50 with a discount of 100.25 and a payment of 500 gives
            // a net of 850.25 and a credit of 350.25. With the paid box empty or 0, the credit is
            // 0.
            this.txtCreditAmt.Text = (paid > 0 ? net - paid : 0).ToString();
        }
        
        private DataRow FindItem(string id) {
            foreach (DataRow row in this.SaleList.Rows) {
                // Ids are compared as text because callers pass them from a hidden field or a grid
                // label. Returns null when the product is not in the list.
                if (row["ID"].ToString() == id) {
                    return row;
                }
            }
            return null;
        }
        
        private decimal Sum(string column) {
            decimal sum = 0;
            foreach (DataRow row in this.SaleList.Rows) {
                // Convert.ToDecimal handles the int Quantity column as well as the decimal ones;
                // an empty list sums to 0.
                sum += Convert.ToDecimal(row[column]);
            }
            return sum;
        }
        
        /// <summary>
        /// An amount typed into a box, counted as the page's scripts count it: 0 unless it is a
        /// number above 0.
        /// </summary>
        private static decimal Amount(TextBox box) {
            decimal amount;
            return decimal.TryParse(box.Text, out amount) && amount > 0 ? amount : 0;
        }
        
        private static SqliteConnection Open() {
            // The caller owns the open connection and disposes it.
            SqliteConnection con = new SqliteConnection(ConfigurationManager.ConnectionStrings["SaleDb"].ConnectionString);
            con.Open();
            return con;
        }
        
        private void Alert(string message) {
            // The message is JavaScript-encoded so that a quote in it, such as one in a customer's
            // name, does not end the alert's string literal.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "alert", "alert('" + HttpUtility.JavaScriptStringEncode(message) + "');", true);
        }
    }
}
