/*
 * Drives the web module over HTTP and reads its database directly so tests can set up rows and
 * check what a page stored. One Browser keeps one cookie session across its requests, and each
 * response's final URL and HTML replace the previous ones. Field, Value, Options and Rows parse
 * that latest HTML with regular expressions that depend on the exact attribute order the pages
 * render. Press rebuilds the whole form from the current HTML, overrides the named boxes, adds the
 * rule and posts it to the form's action. Db opens a new connection for each query and binds the
 * values as p0, p1 and so on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Npgsql;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.AssetManagement.SolidWaste.Tests
{
    /// <summary>Drives the module over HTTP as a browser would: opens applets, fills boxes by id, presses rules.</summary>
    public class Browser
    {
        /// <summary>
        /// Relative URLs such as "Shell.axd?..." resolve against this base address.
        /// </summary>
        public const string Address = "http://127.0.0.1:8087/";
        /// <summary>
        /// The cookie container keeps the session cookie, so applet instances held in the server
        /// session survive between requests of one Browser, while a new Browser starts a new
        /// session.
        /// </summary>
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Address) };
        public string Html { get; private set; }
        public string Url { get; private set; }

        /// <summary>
        /// Gives the prefix, a dash and the first 8 hex digits of a new GUID in upper case, so the
        /// ids one run inserts are unlikely to match rows left by other runs.
        /// </summary>
        public static string Unique(string prefix) { return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(); }

        /// <summary>
        /// The arguments are joined with commas into one escaped query value, so Open("X", 5)
        /// requests "Shell.axd?name=Welririx.AssetManagement.SolidWaste.X&amp;args=5", and an
        /// argument that itself contains a comma cannot be told apart from two arguments.
        /// </summary>
        public string Open(string applet, params object[] args)
        {
            return Get("Shell.axd?name=Welririx.AssetManagement.SolidWaste." + applet
                + (args.Length == 0 ? "" : "&args=" + Uri.EscapeDataString(string.Join(",", args))));
        }

        /// <summary>
        /// URLs scraped from hrefs still carry entities such as &amp;amp;, so they are decoded
        /// before the request.
        /// </summary>
        public string Get(string url) { return Read(client.GetAsync(WebUtility.HtmlDecode(url)).Result); }

        /// <summary>Posts the form with the boxes named by id set to new values ("EBUnitID=WC-1") and the rule pressed.</summary>
        public string Press(string rule, params string[] values)
        {
            // Starts from every field currently on the page, keyed by posted name, so untouched
            // boxes are posted back with their shown values; two fields with the same name make
            // ToDictionary throw.
            Dictionary<string, string> fields = Fields().ToDictionary(f => f.Name, f => f.Value);
            foreach (string pair in values)
            {
                // Splits at the first '=', so "EBAssetDescription=a=b" sets the value "a=b" and
                // "EBUnitID=" sets an empty value.
                string id = pair.Substring(0, pair.IndexOf('=')), value = pair.Substring(pair.IndexOf('=') + 1);
                // A box matches by exact id, by an id ending in "_" plus the id, or by a name
                // ending in "$" plus the id, and every match gets the value.
                Field[] matches = Fields().Where(f => f.Id == id || f.Id.EndsWith("_" + id) || f.Name.EndsWith("$" + id)).ToArray();
                if (matches.Length == 0) throw new ArgumentException("No box " + id + " on " + Url);
                foreach (Field f in matches) fields[f.Name] = value;
            }
            fields["__rule"] = rule;
            // The post goes to the action of the first form in the page; with no form the match is
            // empty and the post goes to the base address.
            string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return Read(client.PostAsync(action, new FormUrlEncodedContent(fields)).Result);
        }

        /// <summary>Follows the link whose text is given.</summary>
        public string Follow(string text)
        {
            // The link text must be exactly the anchor's inner text with no nested tags, and the
            // first matching anchor wins.
            Match m = Regex.Match(Html, "<a[^>]*href=\"([^\"]*)\"[^>]*>" + Regex.Escape(text) + "</a>");
            if (!m.Success) throw new ArgumentException("No link " + text + " on " + Url);
            return Get(m.Groups[1].Value);
        }

        /// <summary>Presses the button whose text is given, with the boxes set as in Press.</summary>
        public string Click(string text, params string[] values)
        {
            // Only buttons whose name="__rule" and value attributes come in that order are found;
            // the decoded value becomes the rule passed to Press.
            Match m = Regex.Match(Html, "<button[^>]*name=\"__rule\" value=\"([^\"]*)\"[^>]*>" + Regex.Escape(text) + "</button>");
            if (!m.Success) throw new ArgumentException("No button " + text + " on " + Url);
            return Press(WebUtility.HtmlDecode(m.Groups[1].Value), values);
        }

        public string Value(string id)
        {
            // Returns null when no box has that id, which the tests use to assert that a box is
            // absent; hidden inputs are also found here because Fields gives them an id with "$"
            // turned into "_".
            Field f = Fields().FirstOrDefault(x => x.Id == id || x.Id.EndsWith("_" + id));
            return f == null ? null : f.Value;
        }

        /// <summary>The option texts of a drop-down.</summary>
        public string[] Options(string id)
        {
            // Collects the value attribute of each option in the first select whose id is the
            // given id or ends in "_" plus it; with no such select the result is empty.
            Match m = Regex.Match(Html, "<select id=\"(?:[^\"]*_)?" + id + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
            return Regex.Matches(m.Groups[1].Value, "<option value=\"([^\"]*)\"").Cast<Match>().Select(o => o.Groups[1].Value).ToArray();
        }

        public int Rows(string gridId)
        {
            // Counts only rows marked class="row" inside the first matching table, so header rows
            // without that class are left out and a missing grid gives 0.
            Match m = Regex.Match(Html, "<table id=\"(?:[^\"]*_)?" + gridId + "\".*?</table>", RegexOptions.Singleline);
            return Regex.Matches(m.Value, "<tr class=\"row\">").Count;
        }

        public class Field { public string Id, Name, Value; }

        /// <summary>
        /// Four patterns are tried in turn: inputs with id, name and value, textareas, selects, and
        /// inputs with only name and value. For a select the value is that of the option marked
        /// selected, or an empty string when none is. The sequence is lazy and reads Html at
        /// enumeration time.
        /// </summary>
        public IEnumerable<Field> Fields()
        {
            foreach (Match m in Regex.Matches(Html, "<input id=\"([^\"]*)\" name=\"([^\"]*)\" value=\"([^\"]*)\"/>"))
                yield return new Field { Id = m.Groups[1].Value, Name = m.Groups[2].Value, Value = WebUtility.HtmlDecode(m.Groups[3].Value) };
            foreach (Match m in Regex.Matches(Html, "<textarea id=\"([^\"]*)\" name=\"([^\"]*)\">(.*?)</textarea>", RegexOptions.Singleline))
                yield return new Field { Id = m.Groups[1].Value, Name = m.Groups[2].Value, Value = WebUtility.HtmlDecode(m.Groups[3].Value) };
            foreach (Match m in Regex.Matches(Html, "<select id=\"([^\"]*)\" name=\"([^\"]*)\">(.*?)</select>", RegexOptions.Singleline))
            {
                Match selected = Regex.Match(m.Groups[3].Value, "<option value=\"([^\"]*)\" selected");
                yield return new Field { Id = m.Groups[1].Value, Name = m.Groups[2].Value, Value = WebUtility.HtmlDecode(selected.Groups[1].Value) };
            }
            foreach (Match m in Regex.Matches(Html, "<input name=\"([^\"]*)\" value=\"([^\"]*)\"/>"))
                yield return new Field { Id = m.Groups[1].Value.Replace('$', '_'), Name = m.Groups[1].Value, Value = WebUtility.HtmlDecode(m.Groups[2].Value) };
        }

        private string Read(HttpResponseMessage response)
        {
            // Url and Html are stored before the status check, so after a failure they still hold
            // the error page and the exception message includes its body.
            Url = response.RequestMessage.RequestUri.ToString();
            Html = response.Content.ReadAsStringAsync().Result;
            if (!response.IsSuccessStatusCode) throw new HttpRequestException((int)response.StatusCode + " " + Url + "\n" + Html);
            return Html;
        }
    }

    /// <summary>The module's database, to set up rows and to see what a job stored.</summary>
    public static class Db
    {
        private const string Connection = "Host=127.0.0.1;Port=5432;Database=solidwaste;Username=welririx;Password=welririx";

        public static object Scalar(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(Connection))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                // Each value is bound as "p" plus its index, matching @p0, @p1 in the SQL.
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("p" + i, values[i]);
                connection.Open();
                object value = command.ExecuteScalar();
                // DBNull becomes null; a query that returns no row also gives null from
                // ExecuteScalar.
                return value is DBNull ? null : value;
            }
        }

        /// <summary>
        /// Convert.ToInt32 turns a null result into 0, so a lookup that finds no row yields key 0
        /// instead of throwing.
        /// </summary>
        public static int Key(string sql, params object[] values) { return Convert.ToInt32(Scalar(sql, values)); }
    }
}
