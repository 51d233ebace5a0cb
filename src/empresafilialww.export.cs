using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class empresafilialww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The spreadsheet of the list as saved in the session; the browser is sent to the file, or
      /// the error shows at the top of the page.
      /// </summary>
      protected void E171X2( )
      {
         /* 'DoExport' Routine */
         new empresafilialwwexport(context ).execute( out  AV17ExcelFilename, out  AV18ErrorMessage) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ExcelFilename)) )
         {
            CallWebObject(formatLink(AV17ExcelFilename, new string[] {}) );
         }
         else
         {
            GX_msglist.addItem(AV18ErrorMessage);
         }
      }

      /// <summary>
      /// Opens the PDF report of the list in a new window.
      /// </summary>
      protected void E181X2( )
      {
         /* 'DoExportReport' Routine */
         Innewwindow1_Target = formatLink("empresafilialwwexportreport.aspx", new string[] {});
         ucInnewwindow1.SetProperty("Target", Innewwindow1_Target);
         Innewwindow1_Height = 600;
         ucInnewwindow1.SetProperty("Height", Innewwindow1_Height);
         Innewwindow1_Width = 1200;
         ucInnewwindow1.SetProperty("Width", Innewwindow1_Width);
         ucInnewwindow1.OpenWindow();
      }
   }
}
