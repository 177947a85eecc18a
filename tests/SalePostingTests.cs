/*
 * Drives the sale posting page end to end through the Site fixture. Each test seeds the database
 * directly, then posts the rendered page back with changed fields or a clicked button. It then
 * checks the returned HTML, the alert the page registers, or the database. One Site is shared by
 * every test in the class, so rows from earlier tests remain. Each test therefore uses its own
 * model nos and mobile nos, so its searches find only its own rows. The helpers chain: Add runs a
 * search first, so the page it posts carries the product fields that Add needs.
 */
namespace BBMASTER.WEB.Tests {
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Xunit;
    
    
    /// <summary>
    /// What staff do on the sale posting page, each through a postback to the page as the host serves it.
    /// </summary>
    public class SalePostingTests : IClassFixture<Site> {
        
        private readonly Site site;
        
        public SalePostingTests(Site site) {
            this.site = site;
        }
        
        /// <summary>
        /// Seeds a product named after the code plus " Fan", with "89" plus the code as its
        /// barcode, so a test can search by either code; returns the new id.
        /// </summary>
        private long Product(string code, decimal cost, decimal price, int stock) {
            return (long)this.site.Sql("INSERT INTO Product (Name, Category, ModelNo, BarCode, CostPerUnit, SalePrice, StockQty) VALUES (@p0, 'Kitchen', @p1, @p2, @p3, @p4, @p5); SELECT last_insert_rowid();",
                    code + " Fan", code, "89" + code, cost, price, stock);
        }
        
        private string Search(string page, string code) {
            // The search button is an HTML button, so the click is sent as the postback's
            // __EVENTTARGET rather than as a named submit field.
            return this.site.Post(page, "__EVENTTARGET", Site.Prefix + "btnSearch", "txtSearch", code);
        }
        
        private string Add(string page, string code, string quantity) {
            // Posts the page returned by the search, because the stock check and the new row read
            // the product fields that the search filled.
            return this.site.Post(Search(page, code), "txtSaleQty", quantity, "btnAdd", "Add");
        }
        
        /// <summary>The grid's rows as model no, quantity and total, then the footer's visible cells.</summary>
        private static string[] Grid(string page) {
            // Each match takes the model no, quantity and line total labels of one data row, in
            // page order.
            string[] rows = Regex.Matches(page, "lblModelNo[^>]*>([^<]*)<[\\s\\S]*?lblQuantity[^>]*>([^<]*)<[\\s\\S]*?lblTotalRPU[^>]*>([^<]*)<")
                    .Cast<Match>().Select(m => m.Groups[1].Value + " " + m.Groups[2].Value + " " + m.Groups[3].Value).ToArray();
            // The footer is taken as the last row before the table and its enclosing div close;
            // only cells holding plain text are matched.
            Match footer = Regex.Match(page, "<tr[^>]*>((?:(?!<tr)[\\s\\S])*)</tr>\\s*</table>\\s*</div>");
            return rows.Concat(Regex.Matches(footer.Groups[1].Value, "<td[^>]*>([^<]*)</td>").Cast<Match>().Select(m => m.Groups[1].Value)).ToArray();
        }
        
        [Fact]
        public void OpenShowsBranchDatePaymentTypesAndScripts() {
            string page = this.site.Get();
            Assert.DoesNotContain("Exception", page);
            // The branch text comes from the SaleBranch app setting on the first request.
            Assert.Contains("id=\"ctl00_MainContent_lblSaleBranch\" class=\"text-primary\">Main Outlet</span>", page);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Site.Value(page, "txtDate"));
            Assert.Matches("<option selected=\"selected\" value=\"Cash\">Cash</option>\\s+<option value=\"Card\">Card</option>\\s+<option value=\"Nagod\">Nagod</option>\\s+<option value=\"Bkash\">Bkash</option>\\s+</select>", page);
            Assert.Matches("function SetNetPayment\\(txt\\) {\\s+var discount = txt.value;\\s+var totalAmt = document.getElementById\\(\"ctl00_MainContent_txtTotalAmt\"\\).value;[^}]+}\\s+" +
                    "document.getElementById\\(\"ctl00_MainContent_txtNetAmt\"\\).value = netAmount;", page);
            Assert.Matches("function SetCredit\\(txt\\) {\\s+var totalAmt = document.getElementById\\(\"ctl00_MainContent_txtNetAmt\"\\).value;[^}]+}\\s+" +
                    "document.getElementById\\(\"ctl00_MainContent_txtCreditAmt\"\\).value = creditAmt;", page);
        }
        
        [Fact]
        public void FindCustomerByMobileNo() {
            long id = (long)this.site.Sql("INSERT INTO Customer (Name, MobileNo) VALUES ('Karim Mia', '01811000002'); SELECT last_insert_rowid();");
            // The spaces around the mobile no check the trim in the lookup.
            string page = this.site.Post(this.site.Get(), "__EVENTTARGET", Site.Prefix + "btnFindCustomer", "txtMobile", " 01811000002 ");
            Assert.Equal(id.ToString(), Site.Value(page, "hfCustomerId"));
            Assert.Contains("Karim Mia", Site.Alert(page));
            // A second lookup with an unknown number must empty the id set by the first.
            page = this.site.Post(page, "__EVENTTARGET", Site.Prefix + "btnFindCustomer", "txtMobile", "01811000003");
            Assert.Equal("", Site.Value(page, "hfCustomerId"));
            Assert.Contains("No customer found", Site.Alert(page));
        }
        
        [Fact]
        public void FindProductByModelNoOrBarcode() {
            long id = Product("FP-1", 100.5m, 150.25m, 7);
            string page = Search(this.site.Get(), "FP-1");
            string[] fields = { "txtProductName", "hfProductId", "hfProductCpu", "txtGroupName", "txtModelNo", "txtBarCode", "txtStockQty", "txtRetailPrice" };
            // Values come back as the reader formats them, so the cost reads 100.5.
            Assert.Equal(new[] { "FP-1 Fan", id.ToString(), "100.5", "Kitchen", "FP-1", "89FP-1", "7", "150.25" }, fields.Select(f => Site.Value(page, f)));
            // The barcode finds the same product as the model no.
            Assert.Equal("FP-1", Site.Value(Search(this.site.Get(), "89FP-1"), "txtModelNo"));
            // Searching an unknown code from a page that already shows a product must blank every
            // product field, because the search refreshes before it queries.
            page = Search(page, "FP-2");
            Assert.All(fields, f => Assert.Equal("", Site.Value(page, f)));
            Assert.Contains("No product found", Site.Alert(page));
        }
        
        [Fact]
        public void RefreshEmptiesTheProductFields() {
            Product("RF-1", 10, 20, 3);
            // The posted quantity is cleared along with the fields that the search filled.
            string page = this.site.Post(Search(this.site.Get(), "RF-1"), "txtSaleQty", "2", "btnRefresh", "Refresh");
            Assert.All(new[] { "txtSearch", "txtProductName", "hfProductId", "hfProductCpu", "txtGroupName", "txtModelNo", "txtBarCode", "txtStockQty", "txtRetailPrice", "txtSaleQty" },
                    f => Assert.Equal("", Site.Value(page, f)));
        }
        
        [Fact]
        public void AddTwoProductsFillsTheListFooterAndTotals() {
            Product("AD-1", 100, 150, 10);
            Product("AD-2", 200.5m, 250.25m, 5);
            // Adding AD-1 twice merges it into one row: 2 + 1 gives 3 × 150 = 450.00. The footer
            // then reads 4 items and 700.25.
            string page = Add(Add(Add(this.site.Get(), "AD-1", "2"), "AD-2", "1"), "AD-1", "1");
            Assert.Equal(new[] { "AD-1 3 450.00", "AD-2 1 250.25", "&nbsp;", "&nbsp;", "&nbsp;", "4", "700.25", "&nbsp;" }, Grid(page));
            Assert.Equal("", Site.Value(page, "txtProductName"));
            // Refresh does not rebind, so the discount and payment posted here count only once the
            // next Add binds the list. The total is then 3 × 150 + 2 × 250.25 = 950.50, and the
            // cost is 3 × 100 + 2 × 200.5 = 701.0. The net is 950.50 − 100.25 = 850.25, and the
            // credit is 850.25 − 500 = 350.25.
            page = this.site.Post(page, "txtDiscountAmt", "100.25", "txtPaidAmt", "500", "btnRefresh", "Refresh");
            page = Add(page, "AD-2", "1");
            Assert.Equal(new[] { "950.50", "701.0", "850.25", "350.25" }, new[] { "txtTotalAmt", "hfTotalCost", "txtNetAmt", "txtCreditAmt" }.Select(f => Site.Value(page, f)));
        }
        
        [Fact]
        public void AddRefusesAnEmptyQuantityAndMoreThanTheStock() {
            Product("AR-1", 100, 150, 5);
            // An empty quantity is refused and nothing is added to the list.
            string page = Add(this.site.Get(), "AR-1", "");
            Assert.Contains("quantity", Site.Alert(page));
            Assert.Empty(Grid(page));
            // 3 already listed plus 3 more is 6, above the stock of 5. The second add is refused
            // and the row stays at 3.
            page = Add(Add(page, "AR-1", "3"), "AR-1", "3");
            Assert.Contains("more than the stock", Site.Alert(page));
            Assert.Equal("AR-1 3 450.00", Grid(page)[0]);
        }
        
        [Fact]
        public void DeleteARowAndTheTotalsFollow() {
            Product("DL-1", 100, 150, 10);
            Product("DL-2", 200, 250, 10);
            string page = Add(Add(this.site.Get(), "DL-1", "2"), "DL-2", "1");
            // An image button posts its click coordinates as .x and .y; ctl02 is the grid's first
            // data row, here DL-1.
            page = this.site.Post(page, "gvList$ctl02$btnDelete.x", "5", "gvList$ctl02$btnDelete.y", "5");
            Assert.Equal(new[] { "DL-2 1 250.00", "&nbsp;", "&nbsp;", "&nbsp;", "1", "250.00", "&nbsp;" }, Grid(page));
            // The totals follow the removal: only 1 × 250, at a cost of 200, remains.
            Assert.Equal(new[] { "250", "200" }, new[] { "txtTotalAmt", "hfTotalCost" }.Select(f => Site.Value(page, f)));
        }
        
        [Fact]
        public void ScriptsCountNetAndCredit() {
            string script = Regex.Match(this.site.Get(), "<script type=\"text/javascript\">(\\s+function SetNetPayment[\\s\\S]*?)</script>").Groups[1].Value;
            // Needs node on the path. The page's script runs against a minimal document object
            // whose getElementById creates each box on first use.
            ProcessStartInfo start = new ProcessStartInfo("node") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (Process node = Process.Start(start)) {
                node.StandardInput.Write("var boxes = {}; var document = { getElementById: function (id) { return boxes[id] = boxes[id] || { value: '' }; } };\n" + script +
                        "\nvar net = document.getElementById('ctl00_MainContent_txtNetAmt'), credit = document.getElementById('ctl00_MainContent_txtCreditAmt'), seen = [];\n" +
                        "document.getElementById('ctl00_MainContent_txtTotalAmt').value = '1000';\n" +
                        "SetNetPayment({ value: '150' }); seen.push(net.value); SetCredit({ value: '600' }); seen.push(credit.value);\n" +
                        "SetCredit({ value: '' }); seen.push(credit.value); SetNetPayment({ value: '' }); seen.push(net.value);\n" +
                        "console.log(seen.join(' '));\n");
                node.StandardInput.Close();
                // A discount of 150 on 1000 gives 850, and a payment of 600 on a net of 850 leaves
                // 250. An empty paid box gives a credit of 0, and an empty discount gives a net of
                // 1000.
                Assert.Equal("850 250 0 1000", node.StandardOutput.ReadToEnd().Trim());
            }
        }
        
        [Fact]
        public void SaveStoresTheSaleLowersTheStockAndClears() {
            long customer = (long)this.site.Sql("INSERT INTO Customer (Name, MobileNo) VALUES ('Salma Akter', '01911000004'); SELECT last_insert_rowid();");
            long first = Product("SV-1", 100, 150, 10), second = Product("SV-2", 200.5m, 250.25m, 5);
            string page = this.site.Post(this.site.Get(), "__EVENTTARGET", Site.Prefix + "btnFindCustomer", "txtMobile", "01911000004");
            page = Add(Add(page, "SV-1", "2"), "SV-2", "1");
            // The tab before the narration checks the trim that Save applies.
            page = this.site.Post(page, "txtDate", "2026-11-30", "txtDiscountAmt", "50.25", "txtPaidAmt", "300", "ddlPaymentType", "Card", "txtNarration", "\tPart paid", "btnSave", "Save");
            Assert.Contains("saved", Site.Alert(page));
            long sale = (long)this.site.Sql("SELECT MAX(Id) FROM Sale");
            // Total 2 × 150 + 250.25 = 550.25, cost 2 × 100 + 200.5 = 400.5, net 550.25 − 50.25 =
            // 500, credit 500 − 300 = 200.
            Assert.Equal("2026-11-30|Main Outlet|" + customer + "|550.25|400.5|50.25|500|300|200|Card|Part paid", this.site.Sql(
                    "SELECT SaleDate || '|' || Branch || '|' || CustomerId || '|' || TotalAmt || '|' || TotalCost || '|' || DiscountAmt || '|' || NetAmt || '|' || PaidAmt || '|' || CreditAmt || '|' || PaymentType || '|' || Narration FROM Sale WHERE Id = @p0", sale));
            Assert.Equal(first + ":2:100:150:300 " + second + ":1:200.5:250.25:250.25", this.site.Sql(
                    "SELECT GROUP_CONCAT(ProductId || ':' || Quantity || ':' || UnitCost || ':' || UnitPrice || ':' || LineTotal, ' ') FROM (SELECT * FROM SaleLine WHERE SaleId = @p0 ORDER BY Id)", sale));
            // Stock falls from 10 to 8 and from 5 to 4.
            Assert.Equal("8 4", this.site.Sql("SELECT GROUP_CONCAT(StockQty, ' ') FROM Product WHERE Id IN (@p0, @p1)", first, second));
            Assert.Empty(Grid(page));
            // Save clears the form, including the customer found before it.
            Assert.Equal(new[] { "", "", "", "" }, new[] { "hfCustomerId", "txtTotalAmt", "txtNetAmt", "txtPaidAmt" }.Select(f => Site.Value(page, f)));
        }
        
        [Fact]
        public void SaveRefusesAnEmptyListAndABadDate() {
            Product("SR-1", 100, 150, 10);
            string page = this.site.Post(this.site.Get(), "btnSave", "Save");
            Assert.Contains("Add a product", Site.Alert(page));
            // A date not in yyyy-MM-dd form is refused before anything is written, so the stock
            // stays at 10.
            page = this.site.Post(Add(page, "SR-1", "1"), "txtDate", "30/11/2026", "btnSave", "Save");
            Assert.Contains("yyyy-MM-dd", Site.Alert(page));
            Assert.Equal("10", this.site.Sql("SELECT StockQty FROM Product WHERE ModelNo = 'SR-1'").ToString());
        }
        
        [Fact]
        public void ClearEmptiesTheForm() {
            Product("CL-1", 100, 150, 10);
            string page = Add(this.site.Get(), "CL-1", "1");
            // Searching again first fills the product fields, so the test also shows that Clear
            // empties them.
            page = this.site.Post(Search(page, "CL-1"), "txtDate", "2026-01-02", "txtNarration", "To clear", "ddlPaymentType", "Nagod", "btnClear", "Clear");
            Assert.Empty(Grid(page));
            Assert.All(new[] { "txtProductName", "txtTotalAmt", "hfTotalCost", "txtDiscountAmt", "txtNetAmt", "txtPaidAmt", "txtCreditAmt" }, f => Assert.Equal("", Site.Value(page, f)));
            // The narration textarea is rendered with no text.
            Assert.Matches("placeholder=\"Enter Narration\">\\s*</textarea>", page);
            Assert.Contains("<option selected=\"selected\" value=\"Cash\">", page);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Site.Value(page, "txtDate"));
        }
    }
}
