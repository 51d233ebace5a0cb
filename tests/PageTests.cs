/*
 * Drives the branch list page over HTTP. Each test seeds 23 branches, loads the page and then
 * posts events as the rendered controls would: the event name goes in _EventName and the control's
 * fields are named ControlName_Property. Browser sends back every hidden and text field of the
 * last page, so the current page, order and filters carry from one post to the next. Expected rows
 * are branch codes built with F and R from the seed formula.
 */
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

public class PageTests
{
   const string Page = "empresafilialww.aspx";
   readonly Browser b = new Browser();

   // F01..F23: company 1 + i % 3, name "Filial i", city Porto when i is even else Lisboa, port 8000 + 10 i.
   public PageTests()
   {
      // For example, F01 is company 2 (EMPRESA B), Lisboa, port 8010, and F02 is company 3, Porto,
      // port 8020.
      Db.Reset(Enumerable.Range(1, 23).Select(i => Db.Branch("F" + i.ToString("00"), (short)(1 + i % 3), "Filial " + i.ToString("00"), i % 2 == 0 ? "Porto" : "Lisboa", 8000 + 10 * i)).ToArray());
      b.Get(Page);
   }

   static string[] F(params int[] n) => n.Select(i => "F" + i.ToString("00")).ToArray();
   static int[] R(int a, int z) => Enumerable.Range(a, z - a + 1).ToArray();
   void Event(string name, params string[] fields) => b.Post(Page, new[] { "_EventName", name }.Concat(fields).ToArray());
   void Ddo(string key, string column, params string[] fields) =>
      Event("DDO_GRID.ONOPTIONCLICKED", new[] { "DDO_GRID_ActiveEventKey", key, "DDO_GRID_SelectedColumn", column }.Concat(fields).ToArray());

   [Fact]
   public void FirstGetListsOnePageOfBranchesWithTheirCompany()
   {
      Assert.Equal(F(R(1, 10)), b.Codes);
      Assert.Contains(">F01</td><td valign=\"middle\" align=\"right\" style=\"\">EMPRESA B</td>", b.Html);
   }

   [Fact]
   public void PaginationBarMovesThePageAndRowsPerPageChangesItsSize()
   {
      // 23 rows at 10 per page make three pages, and each move starts from the page the previous
      // post left: Next goes to 2, "3" to 3, Previous to 2, Last to 3 and First to 1.
      string[] pages = { "Next", "3", "Previous", "Last", "First" };
      int[][] rows = { R(11, 20), R(21, 23), R(11, 20), R(21, 23), R(1, 10) };
      for (int i = 0; i < pages.Length; i++)
      {
         Event("GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_SelectedPage", pages[i]);
         Assert.Equal(F(rows[i]), b.Codes);
      }
      // Changing the page size goes back to the first page, so Next then shows F06 to F10.
      Event("GRIDPAGINATIONBAR.CHANGEROWSPERPAGE", "GRIDPAGINATIONBAR_RowsPerPageSelectedValue", "5");
      Assert.Equal(F(R(1, 5)), b.Codes);
      Event("GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_SelectedPage", "Next");
      Assert.Equal(F(R(6, 10)), b.Codes);
   }

   [Fact]
   public void FullTextFilterStartsOnTheFirstPageAndIsKeptOnANewGet()
   {
      // Starting from page 2 shows that the filter returns to page 1. Porto matches the 11 even
      // codes, and the first ten are shown. Company C is 1 + i % 3 = 3, so the matches are the
      // codes with i % 3 = 2.
      Event("GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_SelectedPage", "Next");
      Event("REFRESH", "vFILTERFULLTEXT", "Porto");
      var evens = F(2, 4, 6, 8, 10, 12, 14, 16, 18, 20);
      Assert.Equal(evens, b.Codes);
      Event("REFRESH", "vFILTERFULLTEXT", "EMPRESA C");
      Assert.Equal(F(2, 5, 8, 11, 14, 17, 20, 23), b.Codes);
      b.Get(Page);
      Assert.Equal(F(2, 5, 8, 11, 14, 17, 20, 23), b.Codes);
      // A new Browser has its own cookies yet still gets the filter, so the filter is kept beyond
      // this browser's session.
      var other = new Browser();
      other.Get(Page);
      Assert.Equal("EMPRESA C", Browser.Fields(other.Html)["vFILTERFULLTEXT"]);
   }

   [Fact]
   public void ColumnDropdownSortsEachWay()
   {
      // Names are zero-padded, so descending starts at Filial 23 and the first page is F23 down to
      // F14. The second sort replaces the first, and port ascending gives F01 to F10.
      Ddo("<#OrderDSC#>", "EmpresaFilialNome", "DDO_GRID_SelectedValue_get", "3");
      Assert.Equal(F(R(14, 23).Reverse().ToArray()), b.Codes);
      Ddo("<#OrderASC#>", "EmpresaFiliaPort", "DDO_GRID_SelectedValue_get", "7");
      Assert.Equal(F(R(1, 10)), b.Codes);
   }

   [Fact]
   public void ColumnFiltersOfEachKindNarrowTheRows()
   {
      // The filters add up. "Filial 1" keeps F10 to F19, and Lisboa keeps the odd codes among
      // them. Companies 1 and 3 then drop F13 and F19, which are company 2. Ports 8150 to 8170
      // keep F15 and F17, so both ends of the range are inclusive.
      Ddo("<#Filter#>", "EmpresaFilialNome", "DDO_GRID_FilteredText_get", "Filial 1", "DDO_GRID_SelectedValue_get", "");
      Assert.Equal(F(R(10, 19)), b.Codes);
      Ddo("<#Filter#>", "EmpresaFilialCidade", "DDO_GRID_FilteredText_get", "", "DDO_GRID_SelectedValue_get", "Lisboa");
      Assert.Equal(F(11, 13, 15, 17, 19), b.Codes);
      Ddo("<#Filter#>", "EmpresaEmpresa", "DDO_GRID_SelectedValue_get", "[1,3]");
      Assert.Equal(F(11, 15, 17), b.Codes);
      Ddo("<#Filter#>", "EmpresaFiliaPort", "DDO_GRID_FilteredText_get", "8150", "DDO_GRID_FilteredTextTo_get", "8170");
      Assert.Equal(F(15, 17), b.Codes);
   }

   [Fact]
   public void HiddenColumnLeavesTheGridAndTheExport()
   {
      string sel = "{\"Columns\":[" + string.Join(",", new[] { "Filial Cod", "Empresa", "Filial Nome", "Cidade", "Filial Url", "Filial Host", "Filia Port", "Base Url", "Filial Telegram" }
         .Select(n => "{\"Columnname\":\"" + n + "\",\"Isvisible\":" + (n == "Filial Url" ? "false" : "true") + "}")) + "]}";
      Event("DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED", "DDO_GRIDCOLUMNSSELECTOR_ColumnsSelectorValues", sel);
      Assert.Contains("<th style=\"display:none;\">Filial Url</th>", b.Html);
      Assert.Contains("style=\"display:none;\"><a href=\"http://f01.example\"", b.Html);
      // The export, run with a new context that has no session, still drops the hidden column:
      // Filial Host moves from column 6 to column 5.
      new empresafilialwwexport(new GxContext()).execute(out string file, out _);
      var ws = new XLWorkbook(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, file)).Worksheet(1);
      Assert.Equal("Filial Host", ws.Cell(3, 5).GetString());
   }

   [Fact]
   public void SavedFilterComesBackAfterCleaning()
   {
      Event("REFRESH", "vFILTERFULLTEXT", "Porto");
      // Save answers with a redirect to the filter-saving page. A blank name stays on that page
      // with a message, while a real name redirects. The saved filter then appears as an option
      // whose event key is its name, and Braga, which was never saved, gives the not-found
      // message.
      Event("DDO_MANAGEFILTERS.ONOPTIONCLICKED", "DDO_MANAGEFILTERS_ActiveEventKey", "<#Save#>");
      string save = b.Response.Headers.Location.ToString();
      b.Get(save);
      b.Post(save, "_EventName", "'ENTER'", "vFILTERNAME", " ");
      Assert.Contains("Informe o nome do filtro.", b.Text);
      b.Post(save, "_EventName", "'ENTER'", "vFILTERNAME", "Porto");
      Assert.Equal(302, (int)b.Response.StatusCode);
      b.Get(Page);
      Event("DDO_MANAGEFILTERS.ONOPTIONCLICKED", "DDO_MANAGEFILTERS_ActiveEventKey", "<#Clean#>");
      Assert.Equal(F(R(1, 10)), b.Codes);
      Assert.Contains("DDO_MANAGEFILTERS_ActiveEventKey:&#39;Porto&#39;", b.Html);
      Event("DDO_MANAGEFILTERS.ONOPTIONCLICKED", "DDO_MANAGEFILTERS_ActiveEventKey", "Porto");
      Assert.Equal(F(2, 4, 6, 8, 10, 12, 14, 16, 18, 20), b.Codes);
      Event("DDO_MANAGEFILTERS.ONOPTIONCLICKED", "DDO_MANAGEFILTERS_ActiveEventKey", "Braga");
      Assert.Contains("O filtro selecionado não existe mais.", b.Text);
   }
}
