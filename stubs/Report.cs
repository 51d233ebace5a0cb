// Stand-in for the runtime library's reports (no registry serves it here): a report procedure served
// as an ASP.NET handler with session, and a printer that hands the drawing on to PDFsharp.
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace GeneXus.Procedure
{
   public abstract class GXWebReport : GXProcedure, IHttpHandler, IRequiresSessionState
   {
      GxPdfPrinter printer;
      public bool IsReusable { get { return false; } }
      public void ProcessRequest(HttpContext http)
      {
         context = new GxContext(http); IsMain = true;
         http.Response.ContentType = "application/pdf";
         execute();
      }
      public abstract void execute();
      protected GxPdfPrinter getPrinter() { return printer ?? (printer = new GxPdfPrinter(context)); }
   }

   // A4 landscape in points; text is written with WinAnsi encoding (Portuguese fits it).
   public class GxPdfPrinter
   {
      class DejaVu : IFontResolver
      {
         public FontResolverInfo ResolveTypeface(string family, bool bold, bool italic) { return new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans"); }
         public byte[] GetFont(string face) { return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/" + face + ".ttf"); }
      }
      static GxPdfPrinter() { GlobalFontSettings.FontResolver = new DejaVu(); }

      IGxContext context; PdfDocument doc = new PdfDocument(); XGraphics gfx;
      public double PageWidth = 842, PageHeight = 595;
      public GxPdfPrinter(IGxContext context) { this.context = context; }
      XGraphics Graphics()
      {
         if (gfx == null)
         {
            var page = doc.AddPage();
            page.Width = XUnit.FromPoint(PageWidth); page.Height = XUnit.FromPoint(PageHeight);
            gfx = XGraphics.FromPdfPage(page);
         }
         return gfx;
      }
      // Text on the baseline at x, y (from the top), cut to the width when one is given.
      public void GxDrawText(string text, double x, double y, double width, bool bold)
      {
         var font = new XFont("DejaVu Sans", 9, bold ? XFontStyleEx.Bold : XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
         text = text ?? "";
         while (width > 0 && text.Length > 0 && Graphics().MeasureString(text, font).Width > width) text = text.Substring(0, text.Length - 1);
         Graphics().DrawString(text, font, XBrushes.Black, x, y);
      }
      public void GxDrawLine(double x1, double y1, double x2, double y2) { Graphics().DrawLine(XPens.Gray, x1, y1, x2, y2); }
      // The next drawing starts a new page.
      public void GxEndPage() { Graphics().Dispose(); gfx = null; }
      // Writes the PDF (one page at least) to the response.
      public void GxEndDocument()
      {
         if (gfx != null || doc.PageCount == 0) GxEndPage();
         var ms = new MemoryStream();
         doc.Save(ms, false);
         context.HttpContext.Response.BinaryWrite(ms.ToArray());
      }
   }
}
