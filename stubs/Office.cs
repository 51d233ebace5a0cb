// Stand-in for the runtime library's spreadsheet class (no registry serves it here), handing the
// work on to ClosedXML. Errors are kept in ErrCode and ErrDescription, not thrown.
using System;
using System.IO;
using ClosedXML.Excel;

namespace GeneXus.Office
{
   public class ExcelDocumentI
   {
      XLWorkbook book; string path;
      public short ErrCode; public string ErrDescription = "";
      void Fail(Exception e) { ErrCode = 1; ErrDescription = e.Message; }
      // A relative name lands in the application's base folder.
      public short Open(string file)
      {
         ErrCode = 0; ErrDescription = "";
         try
         {
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            book = File.Exists(path) ? new XLWorkbook(path) : new XLWorkbook();
            if (book.Worksheets.Count == 0) book.AddWorksheet("Sheet1");
         }
         catch (Exception e) { Fail(e); }
         return ErrCode;
      }
      public void Clear() { book?.Worksheet(1).Clear(); }
      public ExcelCells get_Cells(int row, int col, int height, int width) { return new ExcelCells(book.Worksheet(1).Cell(row, col)); }
      public short Save()
      {
         try { book.SaveAs(path); } catch (Exception e) { Fail(e); }
         return ErrCode;
      }
      public void Close() { book?.Dispose(); book = null; }
   }

   public class ExcelCells
   {
      IXLCell cell;
      public ExcelCells(IXLCell cell) { this.cell = cell; }
      public string Text { get { return cell.GetString(); } set { cell.SetValue(value ?? ""); cell.DataType = XLDataType.Text; } }
      public double Number { get { return cell.GetDouble(); } set { cell.SetValue(value); } }
      public int Bold { get { return cell.Style.Font.Bold ? 1 : 0; } set { cell.Style.Font.Bold = value != 0; } }
      // An Excel colour index (1 black, 2 white, 3 red, ..., 11 dark green, ...).
      public int Color { get { return 0; } set { cell.Style.Font.FontColor = XLColor.FromIndex(value - 1 + 8); } }
   }
}
