/*
 * Drives the branch edit page over HTTP. Each test opens the page in insert, update or delete mode
 * through the query string (INS, UPD,code or DLT,code) and posts the form with an ENTER or CANCEL
 * event. It then checks either the redirect back to the list or the error shown on the same page.
 * The steps run in order, and each works on the row the previous one left.
 */
using System.Net;
using Xunit;

public class EditTests
{
   public EditTests() { Db.Reset(Db.Branch("F01", 1, "Porto Norte", "Porto", 8080)); }

   /// <summary>
   /// A confirmed post answers with a redirect to the list rather than a page, so loading the list
   /// afterwards lets the caller read its grid codes.
   /// </summary>
   static void Confirmed(Browser b)
   {
      Assert.Equal(HttpStatusCode.Redirect, b.Response.StatusCode);
      Assert.Contains("empresafilialww.aspx", b.Response.Headers.Location.ToString());
      b.Get("empresafilialww.aspx");
   }

   [Fact]
   public void InsertUpdateAndDeleteABranch()
   {
      var b = new Browser();
      b.Get("empresafilial.aspx?INS,");
      Assert.Equal("", Browser.Fields(b.Html)["EMPRESAFILIALCOD"]);
      b.Post("empresafilial.aspx?INS,", "_EventName", "ENTER", "EMPRESAFILIALCOD", "F09", "EMPRESAEMPRESA", "2",
             "EMPRESAFILIALNOME", "Lisboa", "EMPRESAFILIALCIDADE", "Lisboa", "EMPRESAFILIAPORT", "8443");
      Confirmed(b);
      Assert.Equal(new[] { "F01", "F09" }, b.Codes);

      b.Get("empresafilial.aspx?UPD,F09");
      Assert.Contains("name=\"EMPRESAFILIALCOD\" value=\"F09\" id=\"EMPRESAFILIALCOD\" maxlength=\"10\" readonly", b.Html);
      Assert.Contains("<option value=\"2\" selected>EMPRESA B", b.Html);
      Assert.Equal("8443", Browser.Fields(b.Html)["EMPRESAFILIAPORT"]);
      // Port is not sent here: 8443 comes from the field scraped from the update form, so the post
      // keeps it.
      b.Post("empresafilial.aspx?UPD,F09", "_EventName", "ENTER", "EMPRESAEMPRESA", "2", "EMPRESAFILIALNOME", "Lisboa Centro");
      Confirmed(b);
      Assert.Contains("Lisboa Centro", b.Html);

      b.Get("empresafilial.aspx?DLT,F09");
      Assert.Contains("name=\"EMPRESAFILIALNOME\" value=\"Lisboa Centro\" id=\"EMPRESAFILIALNOME\" maxlength=\"60\" readonly", b.Html);
      var form = b.Html;
      b.Post("empresafilial.aspx?DLT,F09", "_EventName", "ENTER");
      Confirmed(b);
      Assert.Equal(new[] { "F01" }, b.Codes);
      // Deleting it again: it no longer exists.
      b.Html = form;
      // Restoring the saved form makes Post resend the delete form's fields instead of the list's.
      // The answer is then 200 with a message, not a redirect.
      b.Post("empresafilial.aspx?DLT,F09", "_EventName", "ENTER");
      Assert.Equal(HttpStatusCode.OK, b.Response.StatusCode);
      Assert.Contains("Não existe a Filial F09.", WebUtility.HtmlDecode(b.Html));
   }

   [Fact]
   public void InsertingAnExistingCodeShowsTheErrorAndCancelReturns()
   {
      var b = new Browser();
      b.Get("empresafilial.aspx?INS,");
      b.Post("empresafilial.aspx?INS,", "_EventName", "ENTER", "EMPRESAFILIALCOD", "F01", "EMPRESAEMPRESA", "3", "EMPRESAFILIALNOME", "Outra");
      Assert.Equal(HttpStatusCode.OK, b.Response.StatusCode);
      Assert.Contains("Já existe a Filial F01.", WebUtility.HtmlDecode(b.Html));
      Assert.Equal("Outra", Browser.Fields(b.Html)["EMPRESAFILIALNOME"]);
      b.Post("empresafilial.aspx?INS,", "_EventName", "CANCEL");
      Confirmed(b);
      Assert.Contains("Porto Norte", b.Html);
      Assert.DoesNotContain("Outra", b.Html);
   }
}
