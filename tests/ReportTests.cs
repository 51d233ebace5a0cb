/*
 * Filters the list by full text through a REFRESH post, then asks for either the spreadsheet
 * redirect or the PDF report page. Both are fetched with the same HttpClient, so its cookies carry
 * the filter. Report reads the PDF without a PDF library: it finds each Flate stream by its Length
 * dictionary, inflates it, and counts the page objects.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using Xunit;

// The list page's export buttons through HTTP: the spreadsheet download and the PDF report, both of
// the list as filtered on screen (the grid state travels in the session cookie).
public class ReportTests
{
   static Browser Filtered(string text)
   {
      var b = new Browser();
      b.Get("empresafilialww.aspx");
      b.Post("empresafilialww.aspx", "_EventName", "REFRESH", "vFILTERFULLTEXT", text);
      return b;
   }

   // The PDF's page count and the text of its (deflated) content streams.
   static (string type, int pages, string text) Report(Browser b)
   {
      var r = b.Client.GetAsync("empresafilialwwexportreport.aspx").Result;
      byte[] pdf = r.Content.ReadAsByteArrayAsync().Result;
      // Code page 28591 (ISO-8859-1) maps each byte to one char, so regex match indexes equal byte
      // offsets into pdf.
      string raw = Encoding.GetEncoding(28591).GetString(pdf), text = "";
      // DeflateStream reads raw deflate, while Flate data carries a 2-byte zlib header. Skipping 2
      // bytes and taking Length minus 2 leaves the deflate data. Only dictionaries written exactly
      // in this form are matched.
      foreach (Match m in Regex.Matches(raw, "<</Length (\\d+)/Filter/FlateDecode>>\r?\nstream\r?\n"))
         using (var z = new DeflateStream(new MemoryStream(pdf, m.Index + m.Length + 2, int.Parse(m.Groups[1].Value) - 2), CompressionMode.Decompress))
            text += new StreamReader(z, Encoding.GetEncoding(28591)).ReadToEnd();
      // The lookahead keeps the /Type /Pages tree node out of the page count.
      return (r.Content.Headers.ContentType.MediaType, Regex.Matches(raw, "/Type\\s*/Page\\b(?!s)").Count, text);
   }

   public ReportTests()
   {
      Db.Reset(Db.Branch("F01", 1, "Porto Norte", "Porto", 8080), Db.Branch("F02", 2, "Porto Sul", "Porto", 8090),
               Db.Branch("F05", 1, "Braga", "Braga", 8080), Db.Branch("F06", 3, "Centro", "Gaia", 8000));
   }

   [Fact]
   public void ExportRedirectsToTheSpreadsheetOfTheFilteredList()
   {
      var b = Filtered("Porto");
      var r = b.Post("empresafilialww.aspx", "_EventName", "'DOEXPORT'");
      Assert.Equal(HttpStatusCode.Found, r.StatusCode);
      var loc = new Uri(b.Client.BaseAddress, r.Headers.Location);
      Assert.EndsWith(".xlsx", loc.AbsolutePath);
      var ws = new XLWorkbook(new MemoryStream(b.Client.GetByteArrayAsync(loc).Result)).Worksheet(1);
      Assert.Equal(new[] { "Filter", "Porto" }, new[] { ws.Cell(2, 1).GetString(), ws.Cell(2, 2).GetString() });
      // The one filter row puts the header on row 4. The matches F01 and F02 fill rows 5 and 6,
      // and row 7 is empty.
      Assert.Equal(new[] { "F01", "F02", "" }, new[] { 5, 6, 7 }.Select(i => ws.Cell(i, 1).GetString()));
   }

   [Fact]
   public void ExportReportOpensAWindowWithThePdfOfTheFilteredList()
   {
      var b = Filtered("Porto");
      b.Post("empresafilialww.aspx", "_EventName", "'DOEXPORTREPORT'");
      Assert.Contains("href=\"empresafilialwwexportreport.aspx\"", b.Html);
      Assert.Contains("window.open('empresafilialwwexportreport.aspx','_blank','width=1200,height=600')", b.Html);
      var (type, pages, text) = Report(b);
      Assert.Equal("application/pdf", type);
      Assert.Equal(1, pages);
      foreach (string s in new[] { "(Filter) Tj", "(Porto) Tj", "(Filial Cod) Tj", "(Filial Telegram) Tj", "(F01) Tj", "(F02) Tj", "(Porto Sul) Tj", "(EMPRESA B) Tj" })
         Assert.Contains(s, text);
      Assert.DoesNotContain("(F05) Tj", text);
      Assert.True(text.IndexOf("(F01) Tj") < text.IndexOf("(F02) Tj"));
   }

   [Fact]
   public void ReportStartsNewPagesAsLinesRunOut()
   {
      // 60 rows need a second page: the last row F60 is still drawn, and the column header "Filial
      // Cod" appears once per page.
      Db.Reset(Enumerable.Range(1, 60).Select(i => Db.Branch("F" + i.ToString("00"), 1, "Filial " + i, "Porto", 8000 + i)).ToArray());
      var (_, pages, text) = Report(Filtered(""));
      Assert.Equal(2, pages);
      Assert.Contains("(F60) Tj", text);
      Assert.Equal(2, Regex.Matches(text, "\\(Filial Cod\\) Tj").Count);
   }
}
