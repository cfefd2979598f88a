using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace Plugins.Tests
{
    /// <summary>
    /// A browser's session with the started site: it gets pages and posts their forms back with every field.
    /// (No System.Web here: under Mono, its first use swaps the test process's configuration for a web one.)
    /// </summary>
    public class Site
    {
        public static readonly string Url = Environment.GetEnvironmentVariable("SITE_URL") ?? ConfigurationManager.AppSettings["SiteUrl"];
        static readonly string DbSuffix = Environment.GetEnvironmentVariable("DB_SUFFIX") ?? "";
        readonly HttpClient _client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Url) };

        public Page Get(string path)
        {
            var response = _client.GetAsync(path).Result;
            return new Page(response.RequestMessage.RequestUri.PathAndQuery, response.Content.ReadAsStringAsync().Result, (int)response.StatusCode);
        }

        /// <summary>Posts the page's form back as a click on the named button, with fields changed or added.</summary>
        public Page Click(Page page, string button, IDictionary<string, string> fields = null)
        {
            var values = new Dictionary<string, string>(page.Fields);
            values[page.NameOf(button)] = page.ButtonValue(button);
            return Post(page, values, fields);
        }

        /// <summary>Posts the page's form back as a LinkButton does, through __doPostBack.</summary>
        public Page PostBack(Page page, string control, string argument = "", IDictionary<string, string> fields = null)
        {
            var values = new Dictionary<string, string>(page.Fields);
            values["__EVENTTARGET"] = page.NameOf(control);
            values["__EVENTARGUMENT"] = argument;
            return Post(page, values, fields);
        }

        /// <summary>
        /// Posts the page's form back as an UpdatePanel's control does, and returns the page as the browser
        /// then holds it: the panels' new content, with the hidden fields the partial response sets.
        /// </summary>
        public Page AsyncPostBack(Page page, string scriptManager, string panel, string control)
        {
            string name = page.NameOf(control);
            var values = new Dictionary<string, string>(page.Fields)
            {
                [scriptManager] = name.Substring(0, name.LastIndexOf('$') + 1) + panel + "|" + name,
                ["__EVENTTARGET"] = name, ["__EVENTARGUMENT"] = "", ["__ASYNCPOST"] = "true"
            };
            var request = new HttpRequestMessage(HttpMethod.Post, page.Action) { Content = new FormUrlEncodedContent(values) };
            request.Headers.Add("X-MicrosoftAjax", "Delta=true");
            var response = _client.SendAsync(request).Result;
            string delta = response.Content.ReadAsStringAsync().Result, panels = "";
            var hidden = new Dictionary<string, string>();
            // the partial response is a run of length|type|id|content|
            for (int at = 0; at < delta.Length;)
            {
                string[] head = delta.Substring(at).Split(new[] { '|' }, 4);
                string content = head[3].Substring(0, int.Parse(head[0]));
                if (head[1] == "updatePanel") panels += content;
                if (head[1] == "hiddenField") hidden[head[2]] = content;
                at += head[0].Length + head[1].Length + head[2].Length + 3 + content.Length + 1;
            }
            var result = new Page(page.Path, panels, (int)response.StatusCode);
            // fields outside the panels stay as they were; the hidden fields take the response's values
            foreach (var field in page.Fields.Where(f => !result.Fields.ContainsKey(f.Key)).Concat(hidden))
                result.Fields[field.Key] = field.Value;
            return result;
        }

        Page Post(Page page, Dictionary<string, string> values, IDictionary<string, string> fields)
        {
            foreach (var field in fields ?? new Dictionary<string, string>())
                values[page.NameOf(field.Key)] = field.Value;
            var response = _client.PostAsync(page.Action, new FormUrlEncodedContent(values)).Result;
            return new Page(response.RequestMessage.RequestUri.PathAndQuery, response.Content.ReadAsStringAsync().Result, (int)response.StatusCode);
        }

        /// <summary>The rows of one table of the host page, as cell texts.</summary>
        public List<string[]> HostRows(string table)
        {
            string html = Get("Default.aspx").Html;
            string body = Regex.Match(html, "<table id=\"" + table + "\">(.*?)</table>", RegexOptions.Singleline).Groups[1].Value;
            return Regex.Matches(body, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(r => Regex.Matches(r.Groups[1].Value, "<td>(.*?)</td>", RegexOptions.Singleline).Cast<Match>()
                    .Select(c => WebUtility.HtmlDecode(Regex.Replace(c.Groups[1].Value, "<[^>]*>", " ").Trim())).ToArray())
                .ToList();
        }

        public void Install()
        {
            Get("Plugins/TelnoZa/Install.aspx");
        }

        /// <summary>Rows of a plug-in table in the site's own database (name without the suffix a side-by-side run adds).</summary>
        public static List<Dictionary<string, object>> Query(string database, string sql, params object[] values)
        {
            var builder = new MySqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["DbContextTelnoZaPlugin"].ConnectionString) { Database = database + DbSuffix };
            using (var connection = new MySqlConnection(builder.ConnectionString))
            {
                connection.Open();
                var command = new MySqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@" + i, values[i]);
                var rows = new List<Dictionary<string, object>>();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        rows.Add(Enumerable.Range(0, reader.FieldCount).ToDictionary(reader.GetName, reader.GetValue));
                return rows;
            }
        }
    }

    /// <summary>A page as the browser got it, with its form's fields as they would be posted.</summary>
    public class Page
    {
        public readonly string Path, Html, Action;
        public readonly int Status;
        public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();

        public Page(string path, string html, int status)
        {
            Path = path;
            Html = html;
            Status = status;
            var form = Regex.Match(html, "<form[^>]*action=\"([^\"]*)\"");
            Action = form.Success ? Resolve(WebUtility.HtmlDecode(form.Groups[1].Value)) : path;
            foreach (Match input in Regex.Matches(html, "<input[^>]*>", RegexOptions.IgnoreCase))
            {
                string type = Attribute(input.Value, "type") ?? "text", name = Attribute(input.Value, "name");
                if (name == null || type == "submit" || type == "button" || type == "image" || type == "file")
                    continue;
                if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(input.Value, "\\schecked", RegexOptions.IgnoreCase))
                    continue;
                Fields[name] = Attribute(input.Value, "value") ?? (type == "checkbox" || type == "radio" ? "on" : "");
            }
            foreach (Match area in Regex.Matches(html, "<textarea([^>]*)>(.*?)</textarea>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
                Fields[Attribute(area.Groups[1].Value, "name")] = WebUtility.HtmlDecode(Regex.Replace(area.Groups[2].Value, "^\r?\n", ""));
            foreach (Match select in Regex.Matches(html, "<select([^>]*)>(.*?)</select>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                var options = Regex.Matches(select.Groups[2].Value, "<option[^>]*>", RegexOptions.IgnoreCase).Cast<Match>().ToList();
                var chosen = options.FirstOrDefault(o => Regex.IsMatch(o.Value, "\\sselected", RegexOptions.IgnoreCase)) ?? options.FirstOrDefault();
                if (chosen != null && !Regex.IsMatch(select.Groups[1].Value, "\\smultiple", RegexOptions.IgnoreCase))
                    Fields[Attribute(select.Groups[1].Value, "name")] = Attribute(chosen.Value, "value");
            }
        }

        string Resolve(string action)
        {
            if (action.StartsWith("/") || action.StartsWith("http"))
                return action;
            string folder = Path.Split('?')[0];
            return folder.Substring(0, folder.LastIndexOf('/') + 1) + action.TrimStart('.', '/');
        }

        static string Attribute(string tag, string name)
        {
            var match = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
        }

        /// <summary>The name a control posts under, found from its id (ids may be prefixed by naming containers).</summary>
        public string NameOf(string id)
        {
            if (Fields.ContainsKey(id))
                return id;
            var match = Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"");
            if (match.Success)
                return match.Groups[1].Value;
            match = Regex.Match(Html, "__doPostBack\\(&#39;([^&]*" + Regex.Escape(id) + ")&#39;");
            return match.Success ? match.Groups[1].Value : id;
        }

        public string ButtonValue(string id)
        {
            var match = Regex.Match(Html, "<input[^>]*name=\"([^\"]*" + Regex.Escape(id) + ")\"[^>]*>");
            return match.Success ? Attribute(match.Value, "value") ?? "" : "";
        }

        /// <summary>The text of the element with this id (or id ending), tags removed.</summary>
        public string Text(string id)
        {
            var match = Regex.Match(Html, "<(\\w+)[^>]*id=\"[^\"]*" + Regex.Escape(id) + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
            return match.Success ? WebUtility.HtmlDecode(Regex.Replace(match.Groups[2].Value, "<[^>]*>", " ")).Trim() : null;
        }

        public bool Has(string id)
        {
            return Regex.IsMatch(Html, "id=\"([^\"]*_)?" + Regex.Escape(id) + "\"");
        }
    }
}
