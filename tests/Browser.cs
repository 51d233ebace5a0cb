using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

// Test helper: a browser's session against the started site; posts forms with the page's hidden fields.
class Browser
{
   public HttpClient Client;
   public string Html = "";
   public string Text => WebUtility.HtmlDecode(Html);
   public HttpResponseMessage Response;
   public Browser()
   {
      Client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
      Client.BaseAddress = new System.Uri(ConfigurationManager.AppSettings["SiteUrl"]);
   }
   HttpResponseMessage Keep(HttpResponseMessage r) { Response = r; Html = r.Content.ReadAsStringAsync().Result; return r; }
   public HttpResponseMessage Get(string path) => Keep(Client.GetAsync(path).Result);
   // Posts the current page's fields (hidden and text inputs) with the given ones on top.
   public HttpResponseMessage Post(string path, params string[] fields)
   {
      var f = Fields(Html);
      for (int i = 0; i < fields.Length; i += 2) f[fields[i]] = fields[i + 1];
      return Keep(Client.PostAsync(path, new FormUrlEncodedContent(f)).Result);
   }
   public static Dictionary<string, string> Fields(string html)
   {
      var d = new Dictionary<string, string>();
      foreach (Match m in Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]+)\" value=\"([^\"]*)\""))
         d[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
      return d;
   }
   // The codes of the grid's rows, in order.
   public string[] Codes => Regex.Matches(Html, "UPD,([^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
}
