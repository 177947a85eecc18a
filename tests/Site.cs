/*
 * Sets up and tears down the running site that the page tests post to, and offers helpers that
 * read and post its HTML the way a browser would. The constructor copies the site's sources to a
 * temporary folder and builds a new database from the schema. It then starts the host on a free
 * loopback port and waits until the page answers. Dispose stops the host and deletes the folder.
 * Post, Value and Alert parse rendered HTML with regular expressions, so they depend on the ids
 * and names the page renders under the content prefix.
 */
namespace BBMASTER.WEB.Tests {
    using System;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;
    
    
    /// <summary>
    /// A copy of the built site with a fresh database, served by the README's start command on
    /// 127.0.0.1 for as long as the tests run.
    /// </summary>
    public sealed class Site : IDisposable {
        
        /// <summary>
        /// Controls inside the MainContent placeholder post under this name prefix. Their rendered
        /// ids use the same parts joined by underscores.
        /// </summary>
        public const string Prefix = "ctl00$MainContent$";
        
        private readonly Process host;
        
        private readonly string root = Path.Combine(Path.GetTempPath(), "saleposting-" + Guid.NewGuid().ToString("N"));
        
        public readonly string Url;
        
        public Site() {
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until it reaches the folder holding serve.sh.
            // TrimEnd removes a trailing slash, without which GetDirectoryName would return the
            // same folder.
            while (!File.Exists(Path.Combine(repo, "serve.sh"))) {
                repo = Path.GetDirectoryName(repo.TrimEnd('/'));
            }
            string src = Path.Combine(repo, "src");
            foreach (string file in Directory.GetFiles(src, "*", SearchOption.AllDirectories)) {
                string name = file.Substring(src.Length + 1);
                // Build output under obj/ and any existing database file are skipped, so each run
                // starts from the schema alone.
                if (!name.StartsWith("obj/") && !name.EndsWith(".db")) {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(this.root, name)));
                    File.Copy(file, Path.Combine(this.root, name));
                }
            }
            // Opening the connection creates sale.db in the copy's App_Data, and the schema script
            // then builds its tables.
            Sql(File.ReadAllText(Path.Combine(src, "App_Data", "schema.sql")));
            // Binding port 0 lets the system pick a free port, which is released again so the host
            // can bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            ProcessStartInfo start = new ProcessStartInfo("sh", Path.Combine(repo, "serve.sh")) { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["PORT"] = port.ToString();
            start.EnvironmentVariables["SITE_DIR"] = this.root;
            this.host = Process.Start(start);
            this.Url = "http://127.0.0.1:" + port + "/Form/Outlet/SalePosting.aspx";
            // Polls the page once a second. Connection errors are swallowed only until three
            // minutes have passed; after that the WebException reaches the test.
            for (DateTime end = DateTime.Now.AddMinutes(3); ; System.Threading.Thread.Sleep(1000)) {
                try {
                    new WebClient().DownloadString(this.Url);
                    return;
                }
                catch (WebException) when (DateTime.Now < end) {
                }
            }
        }
        
        /// <summary>Runs SQL on the site's database and returns the first column of its first row.</summary>
        public object Sql(string sql, params object[] values) {
            // Opens sale.db in the copy's App_Data.
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Path.Combine(this.root, "App_Data", "sale.db")))
            using (SqliteCommand cmd = new SqliteCommand(sql, con)) {
                con.Open();
                // Values are bound in order as @p0, @p1 and so on.
                for (int i = 0; i < values.Length; i++) {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                return cmd.ExecuteScalar();
            }
        }
        
        public string Get() {
            return new WebClient().DownloadString(this.Url);
        }
        
        /// <summary>
        /// Posts the form of the page as a browser does: every field as rendered, then the given
        /// names and values (without the content prefix) over them.
        /// </summary>
        public string Post(string page, params string[] fields) {
            NameValueCollection form = new NameValueCollection();
            // Matches inputs, textareas with their text, selects and selected options, in page
            // order.
            foreach (Match tag in Regex.Matches(page, "<input [^>]*>|<textarea [^>]*>\\r?\\n?[^<]*|<select [^>]*>|<option selected[^>]*>")) {
                NameValueCollection attributes = new NameValueCollection();
                foreach (Match attribute in Regex.Matches(tag.Value, "(\\w+)=\"([^\"]*)\"")) {
                    attributes[attribute.Groups[1].Value] = WebUtility.HtmlDecode(attribute.Groups[2].Value);
                }
                if (tag.Value.StartsWith("<textarea")) {
                    // The opening tag and one line break after it are stripped, matching how a
                    // browser drops the first newline of a textarea.
                    form[attributes["name"]] = WebUtility.HtmlDecode(Regex.Replace(tag.Value, "^[^>]*>\\r?\\n?", ""));
                }
                else if (tag.Value.StartsWith("<option")) {
                    // A selected option follows its select, whose name was the last key added, so
                    // the option sets that select's value.
                    form[form.GetKey(form.Count - 1)] = attributes["value"];
                }
                else if (attributes["type"] != "submit" && attributes["type"] != "image") {
                    form[attributes["name"]] = attributes["value"] ?? "";
                }
            }
            for (int i = 0; i < fields.Length; i += 2) {
                // Names starting with __, such as __EVENTTARGET, are posted as given; all other
                // names get the content prefix.
                form[fields[i].StartsWith("__") ? fields[i] : Prefix + fields[i]] = fields[i + 1];
            }
            return Encoding.UTF8.GetString(new WebClient().UploadValues(this.Url, form));
        }
        
        /// <summary>The value a field of the page is rendered with.</summary>
        public static string Value(string page, string id) {
            Match field = Regex.Match(page, "<input [^>]*id=\"ctl00_MainContent_" + id + "\"[^>]*>");
            Match value = Regex.Match(field.Value, "value=\"([^\"]*)\"");
            // Returns null when no input has that id, and an empty string when the input has no
            // value attribute.
            return field.Success ? WebUtility.HtmlDecode(value.Groups[1].Value) : null;
        }
        
        /// <summary>The message the page shows staff, if any.</summary>
        public static string Alert(string page) {
            // Returns an empty string when the page registers no alert.
            return Regex.Match(page, "alert\\('([^']*)'\\)").Groups[1].Value;
        }
        
        public void Dispose() {
            // Signals the host's shell process with kill, then waits up to ten seconds for it to
            // exit before deleting the copy.
            Process.Start("kill", this.host.Id.ToString()).WaitForExit();
            this.host.WaitForExit(10000);
            Directory.Delete(this.root, true);
        }
    }
}
