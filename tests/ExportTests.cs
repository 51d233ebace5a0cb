/*
 * Runs the list's export procedure in process and reads the .xlsx it writes with ClosedXML.
 * Context puts a grid state, plus any filters, into a new context's session as XML under
 * EmpresaFilialWWGridState, and the tests expect the export to follow it. The constructor reloads
 * six branches before each test. The header row sits at 3 plus the number of filter rows, so the
 * asserted row numbers shift with the filters each test passes.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using ClosedXML.Excel;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using Xunit;

public class ExportTests
{
   /// <summary>
   /// Reads columns 1 to 9 up to the first empty cell. A filter row therefore gives just its label
   /// and value, and a full data row gives all nine cells.
   /// </summary>
   static string[] Row(IXLWorksheet ws, int r) =>
      Enumerable.Range(1, 9).Select(c => ws.Cell(r, c).GetString()).TakeWhile(s => s != "").ToArray();

   static IXLWorksheet Open(string file) => new XLWorkbook(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)).Worksheet(1);

   /// <summary>
   /// Filters come in threes: name, value and value-to. The state orders by 3 descending, which the
   /// expected rows read as name descending.
   /// </summary>
   static GxContext Context(params string[] filters)
   {
      var ctx = new GxContext();
      var gs = new SdtWWPGridState(ctx) { gxTpr_Orderedby = 3, gxTpr_Ordereddsc = true };
      for (int i = 0; i < filters.Length; i += 3)
         gs.gxTpr_Filtervalues.Add(new SdtWWPGridState_FilterValue(ctx) { gxTpr_Name = filters[i], gxTpr_Value = filters[i + 1], gxTpr_Valueto = filters[i + 2] });
      ctx.GetSession().Set("EmpresaFilialWWGridState", gs.ToXml("WWPGridState", "PelneTra"));
      return ctx;
   }

   public ExportTests()
   {
      Db.Reset(Db.Branch("F01", 1, "Porto Norte", "Porto", 8080), Db.Branch("F02", 2, "Porto Sul", "Porto", 8090),
               Db.Branch("F03", 3, "Porto Leste", "Porto", 9000), Db.Branch("F04", 3, "Porto Oeste", "Porto", 8000),
               Db.Branch("F05", 1, "Braga", "Braga", 8080), Db.Branch("F06", 1, "Porto Centro", "Gaia", 8080));
   }

   [Fact]
   public void ExportWritesFiltersHeaderAndMatchingRowsInOrder()
   {
      // Four filters fill rows 2 to 5 and put the header on row 7. The company selection [1,3] is
      // written out as the companies' names.
      var ctx = Context("FILTERFULLTEXT", "Porto", "", "TFEMPRESAEMPRESA_SEL", "[1,3]", "",
                        "TFEMPRESAFILIALCIDADE_SEL", "Porto", "", "TFEMPRESAFILIAPORT", "8000", "8100");
      new empresafilialwwexport(ctx).execute(out string file, out string error);
      Assert.Equal("", error);
      var ws = Open(file);
      Assert.Equal(new[] { "Filter", "Porto" }, Row(ws, 2));
      Assert.Equal(new[] { "Empresa", "EMPRESA A, EMPRESA C" }, Row(ws, 3));
      Assert.Equal(new[] { "Cidade", "Porto" }, Row(ws, 4));
      Assert.Equal(new[] { "Filia Port", "8000", "Até", "8100" }, Row(ws, 5));
      Assert.Equal(8100, ws.Cell(5, 4).GetDouble());
      Assert.Equal(new[] { "Filial Cod", "Empresa", "Filial Nome", "Cidade", "Filial Url", "Filial Host", "Filia Port", "Base Url", "Filial Telegram" }, Row(ws, 7));
      Assert.True(ws.Cell(7, 1).Style.Font.Bold);
      // Name descending: Porto Oeste, Porto Norte; F02 is company B, F03 out of the port range, F05 and F06 not in Porto.
      Assert.Equal(new[] { "F04", "EMPRESA C", "Porto Oeste", "Porto", "http://f04.example", "host-f04", "8000", "/f04", "@f04" }, Row(ws, 8));
      Assert.Equal("F01", ws.Cell(9, 1).GetString());
      Assert.Equal("", ws.Cell(10, 1).GetString());
   }

   [Fact]
   public void TypedTextAndExactValueFiltersNarrowTheRows()
   {
      // The _SEL code filter is an exact value, while the name text "Porto" is partial. Two filter
      // rows put the one match, F03, on row 6.
      var ctx = Context("TFEMPRESAFILIALNOME", "Porto", "", "TFEMPRESAFILIALCOD_SEL", "F03", "");
      new empresafilialwwexport(ctx).execute(out string file, out _);
      var ws = Open(file);
      Assert.Equal("F03", ws.Cell(6, 1).GetString());
      Assert.Equal("", ws.Cell(7, 1).GetString());
      ctx = Context("TFEMPRESAFILIALNOME", "Porto S", "");
      new empresafilialwwexport(ctx).execute(out file, out _);
      ws = Open(file);
      Assert.Equal(new[] { "Filial Nome", "Porto S" }, Row(ws, 2));
      Assert.Equal("F02", ws.Cell(5, 1).GetString());
      Assert.Equal("", ws.Cell(6, 1).GetString());
   }

   [Fact]
   public void SavedColumnsSelectorHidesColumnsFromHeaderAndRows()
   {
      var ctx = Context();
      var sel = new SdtWWPColumnsSelector(ctx);
      // Empresa, Filial Url and Base Url are saved as hidden. With no filters the header is row 3,
      // and the first row by name descending is F02 (Porto Sul).
      foreach (var n in new[] { "Filial Cod", "Empresa", "Filial Nome", "Cidade", "Filial Url", "Filial Host", "Filia Port", "Base Url", "Filial Telegram" })
         new wwp_columnsselector_add(ctx).execute(ref sel, n, n != "Empresa" && n != "Filial Url" && n != "Base Url");
      new savecolumnsselectorstate(ctx).execute("EmpresaFilialWWColumnsSelector", sel.ToXml("WWPColumnsSelector", "PelneTra"));
      new empresafilialwwexport(ctx).execute(out string file, out _);
      var ws = Open(file);
      Assert.Equal(new[] { "Filial Cod", "Filial Nome", "Cidade", "Filial Host", "Filia Port", "Filial Telegram" }, Row(ws, 3));
      Assert.Equal(new[] { "F02", "Porto Sul", "Porto", "host-f02", "8090", "@f02" }, Row(ws, 4));
   }

   [Fact]
   public void ExecuteUdpAndExecuteSubmitWriteTheSameExport()
   {
      // Code "F0" matches every branch. A port from 8085 with 0 as the upper value leaves F02
      // (8090) and F03 (9000), which name-descending order gives as Porto Sul, then Porto Leste,
      // on rows 6 and 7.
      var ctx = Context("TFEMPRESAFILIALCOD", "F0", "", "TFEMPRESAFILIAPORT", "8085", "0");
      string error = new empresafilialwwexport(ctx).executeUdp(out string file);
      Assert.Equal("", error);
      Assert.Equal(new[] { "F02", "F03" }, new[] { 6, 7 }.Select(r => Open(file).Cell(r, 1).GetString()));
      string dir = AppDomain.CurrentDomain.BaseDirectory;
      var before = Directory.GetFiles(dir, "EmpresaFilialWWExport-*.xlsx");
      new empresafilialwwexport(ctx).executeSubmit(out _, out _);
      string made = null;
      // Polls up to 100 times, 100 ms apart, for a file name that was not in the earlier listing.
      for (int i = 0; i < 100 && made == null; i++, Thread.Sleep(100))
         made = Directory.GetFiles(dir, "EmpresaFilialWWExport-*.xlsx").Except(before).FirstOrDefault();
      Assert.NotNull(made);
      // Waits before opening, so that a file which exists but is still being written is not read.
      Thread.Sleep(500);
      Assert.Equal("F02", Open(Path.GetFileName(made)).Cell(6, 1).GetString());
   }
}
