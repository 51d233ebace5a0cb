/*
 * Prints the branch list as a PDF with the same filters, columns and order as the list's export.
 * execute runs initialize and then executePrivate. executePrivate loads the grid state from the
 * session or from the persisted user value, prints each filter that has a value, prints the
 * visible column titles, and then prints one line for each row of cursor P00642. The filter and
 * order fields set by the grid-state load feed both the filter lines and the cursor's parameters.
 * The columns selector chosen for the titles also decides which cells each data line prints,
 * matched by position with the nine column widths. A shared vertical position moves down as lines
 * are drawn, and a new page starts when it passes the bottom margin.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// The list as a PDF report (empresafilialwwexportreport.aspx): the filters, the visible columns'
	/// titles and one line a branch, in the grid state kept in the session, as the export writes them.
	/// </summary>
	public class empresafilialwwexportreport : GXWebReport {
		/// <summary>
		/// Standalone entry: builds its own context and data stores, so cleanup closes the
		/// connections at the end.
		/// </summary>
		public empresafilialwwexportreport( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Called from another object: shares that object's context, and IsMain false keeps cleanup
		/// from closing the caller's connections.
		/// </summary>
		public empresafilialwwexportreport( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run first, since it creates the session, selectors, buffers and cursor
		/// provider that every later step reads.
		/// </summary>
		public override void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The steps run in a fixed order: the grid state must be loaded before the filters are
		/// printed and the cursor is bound, and the columns selector must be set before the data
		/// lines read its visibility.
		/// </summary>
		void executePrivate( )
		{
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			// Positions in points from the page's top left; lines run out at the bottom margin.
			AV14Line = 40;
			AV15Left = 30;
			// The last usable line sits 40 points above the page bottom; e.g. on a page 842 points
			// high, lines stop after 802.
			AV16LastLine = getPrinter().PageHeight-40;
			/* Execute user subroutine: 'LOADGRIDSTATE' */
			S201 ();
			/* Execute user subroutine: 'PRINTPARAMETERS' */
			S131 ();
			/* Execute user subroutine: 'PRINTGRIDCOLUMNNAMES' */
			S141 ();
			/* Execute user subroutine: 'PRINTDATA' */
			S161 ();
			// Ends the document after the last data line; cleanup then ends the application.
			getPrinter().GxEndDocument();
			cleanup();
		}

		/// <summary>
		/// A filter line: the label in bold, the value beside it (AV21FilterLabel, AV22FilterValue).
		/// </summary>
		protected void S121( )
		{
			/* 'PRINTFILTER' Routine */
			getPrinter().GxDrawText(AV21FilterLabel, AV15Left, AV14Line, 95, true);
			// The value starts 100 points right of the margin, just past the label's 95-point box.
			getPrinter().GxDrawText(AV22FilterValue, AV15Left+100, AV14Line, 0, false);
			// Each printed line moves the position 14 points down.
			AV14Line = AV14Line+14;
		}

		/// <summary>
		/// Prints one line for each filter that has a value, then leaves a blank gap before the
		/// column titles.
		/// </summary>
		protected void S131( )
		{
			/* 'PRINTPARAMETERS' Routine */
			// As the export: an exact selection (_Sel) wins over the typed text; empty filters are left out.
			string[] GXv_filters = new string[] {
				"Filter", AV19FilterFullText, "",
				"Filial Cod", AV35TFEmpresaFilialCod_Sel, AV34TFEmpresaFilialCod,
				"Empresa", "", "",
				"Filial Nome", AV40TFEmpresaFilialNome_Sel, AV39TFEmpresaFilialNome,
				"Cidade", AV42TFEmpresaFilialCidade_Sel, AV41TFEmpresaFilialCidade,
				"Filial Url", AV44TFEmpresaFilialUrl_Sel, AV43TFEmpresaFilialUrl,
				"Filial Host", AV46TFEmpresaFilialHost_Sel, AV45TFEmpresaFilialHost,
				"Filia Port", "", "",
				"Base Url", AV50TFEmpresaFilialBaseUrl_Sel, AV49TFEmpresaFilialBaseUrl,
				"Filial Telegram", AV52TFEmpresaFilialTelegram_Sel, AV51TFEmpresaFilialTelegram };
			// The array holds triplets of label, exact selection and typed text, so the step is 3;
			// e.g. for "Cidade" with no selection and "Rio" typed, the value is "Rio".
			for ( int i = 0 ; i < GXv_filters.Length ; i += 3 )
			{
				AV21FilterLabel = GXv_filters[i];
				// RTrim makes an all-blank selection count as empty, so the typed text is used
				// instead.
				AV22FilterValue = (String.IsNullOrEmpty(StringUtil.RTrim( GXv_filters[i+1])) ? GXv_filters[i+2] : GXv_filters[i+1]);
				if ( StringUtil.StrCmp(AV21FilterLabel, "Empresa") == 0 )
				{
					// The selected companies by their descriptions, separated by ", ".
					AV58GXV1 = 1;
					// The company filter has no text of its own: its value starts empty and
					// collects the descriptions of the selected codes, read 1-based; e.g. codes 1
					// and 3 give "EMPRESA A, EMPRESA C".
					while ( AV58GXV1 <= AV37TFEmpresaEmpresa_Sels.Count )
					{
						AV22FilterValue = AV22FilterValue + ((AV58GXV1 == 1) ? "" : ", ") + gxdomainempresa.getDescription(context,AV37TFEmpresaEmpresa_Sels.GetNumeric(AV58GXV1));
						AV58GXV1 = AV58GXV1+1;
					}
				}
				if ( StringUtil.StrCmp(AV21FilterLabel, "Filia Port") == 0 )
				{
					// The port range prints only when either bound is non-zero. The lower bound
					// becomes the value, and the upper bound and its label are drawn at once on
					// the same line, 200 and 300 points from the margin; e.g. 80 to 8080 prints
					// "80" and then "8080". A range with only an upper bound shows a lower bound
					// of "0".
					if ( ! ( (0==AV47TFEmpresaFiliaPort) && (0==AV48TFEmpresaFiliaPort_To) ) )
					{
						AV22FilterValue = StringUtil.LTrimStr( AV47TFEmpresaFiliaPort, 5, 0);
						getPrinter().GxDrawText("Até", AV15Left+200, AV14Line, 95, true);
						getPrinter().GxDrawText(StringUtil.LTrimStr( AV48TFEmpresaFiliaPort_To, 5, 0), AV15Left+300, AV14Line, 0, false);
					}
				}
				// Filters that end up empty print nothing and take no line.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22FilterValue)) )
				{
					/* Execute user subroutine: 'PRINTFILTER' */
					S121 ();
				}
			}
			// One blank line separates the filters from the column titles.
			AV14Line = AV14Line+14;
		}

		/// <summary>
		/// The columns selector as the export has it: the session's, else the default columns with
		/// the user's saved visibility. The data lines read the columns by position.
		/// </summary>
		protected void S141( )
		{
			/* 'PRINTGRIDCOLUMNNAMES' Routine */
			if ( StringUtil.StrCmp(AV20Session.Get("EmpresaFilialWWColumnsSelector"), "") != 0 )
			{
				// The selector kept in the session as XML is used as it is, with its own column
				// order and visibility.
				AV24ColumnsSelector.FromXml(AV20Session.Get("EmpresaFilialWWColumnsSelector"), null, "WWPColumnsSelector", "PelneTra");
			}
			else
			{
				/* Execute user subroutine: 'INITIALIZECOLUMNSELECTOR' */
				S151 ();
			}
			/* Execute user subroutine: 'PRINTCOLUMNTITLES' */
			S142 ();
		}

		/// <summary>
		/// The visible columns' titles, bold and underlined, at the top of every page of lines.
		/// </summary>
		protected void S142( )
		{
			/* 'PRINTCOLUMNTITLES' Routine */
			AV23CellX = AV15Left;
			// Columns are 1-based in the selector while the widths array is 0-based, hence the -1
			// below.
			AV59GXV2 = 1;
			while ( AV59GXV2 <= AV24ColumnsSelector.gxTpr_Columns.Count )
			{
				AV54ColumnsSelector_Column = AV24ColumnsSelector.gxTpr_Columns.Item(AV59GXV2);
				// Hidden columns take no space: the next visible title moves left into their
				// place.
				if ( AV54ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// The display name is used when it is not blank, else the column name. The
					// text box is 5 points narrower than the column to leave a gap; e.g. with only
					// columns 1 and 3 visible, the titles sit at x 30 and 90, and the row ends at
					// 210.
					getPrinter().GxDrawText(context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV54ColumnsSelector_Column.gxTpr_Displayname)) ? AV54ColumnsSelector_Column.gxTpr_Columnname : AV54ColumnsSelector_Column.gxTpr_Displayname), ""), AV23CellX, AV14Line, AV30ColumnWidths[AV59GXV2-1]-5, true);
					AV23CellX = AV23CellX+AV30ColumnWidths[AV59GXV2-1];
				}
				AV59GXV2 = AV59GXV2+1;
			}
			// The underline runs from the margin to the right edge of the last visible column, 4
			// points below the titles.
			getPrinter().GxDrawLine(AV15Left, AV14Line+4, AV23CellX, AV14Line+4);
			// The titles take 16 points, two more than a data line.
			AV14Line = AV14Line+16;
		}

		/// <summary>
		/// Builds the default selector when the session has none: all nine columns visible, in the
		/// same order as the data cells and the widths.
		/// </summary>
		protected void S151( )
		{
			/* 'INITIALIZECOLUMNSELECTOR' Routine */
			AV24ColumnsSelector = new SdtWWPColumnsSelector(context);
			foreach ( string GXv_name in new string[] {"Filial Cod", "Empresa", "Filial Nome", "Cidade", "Filial Url", "Filial Host", "Filia Port", "Base Url", "Filial Telegram"} )
			{
				// The names go in as column names with no display name, so the titles print these
				// names.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector, GXv_name, true) ;
			}
			// The user's saved selector is read from the persisted user values, under the same key
			// the session uses.
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "EmpresaFilialWWColumnsSelector", out  AV27UserCustomValue) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27UserCustomValue)) )
			{
				AV25ColumnsSelectorAux.FromXml(AV27UserCustomValue, null, "WWPColumnsSelector", "PelneTra");
				// Only visibility is taken from the saved selector, matched by column name; the
				// order stays the default one.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV25ColumnsSelectorAux, ref  AV24ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Binds the filters and order to cursor P00642 and prints one line for each returned row,
		/// starting new pages as needed.
		/// </summary>
		protected void S161( )
		{
			/* 'PRINTDATA' Routine */
			// The same conditions and order as the export's cursor P00642.
			pr_default.dynParam(0, new Object[]{ new Object[]{
				A22EmpresaEmpresa, AV37TFEmpresaEmpresa_Sels, AV19FilterFullText, AV35TFEmpresaFilialCod_Sel, AV34TFEmpresaFilialCod,
				AV37TFEmpresaEmpresa_Sels.Count, AV40TFEmpresaFilialNome_Sel, AV39TFEmpresaFilialNome, AV42TFEmpresaFilialCidade_Sel,
				AV41TFEmpresaFilialCidade, AV44TFEmpresaFilialUrl_Sel, AV43TFEmpresaFilialUrl, AV46TFEmpresaFilialHost_Sel, AV45TFEmpresaFilialHost,
				AV47TFEmpresaFiliaPort, AV48TFEmpresaFiliaPort_To, AV50TFEmpresaFilialBaseUrl_Sel, AV49TFEmpresaFilialBaseUrl, AV52TFEmpresaFilialTelegram_Sel,
				AV51TFEmpresaFilialTelegram, A3EmpresaFilialCod, A21EmpresaFilialNome, A30EmpresaFilialCidade, A29EmpresaFilialUrl,
				A26EmpresaFilialHost, A27EmpresaFiliaPort, A28EmpresaFilialBaseUrl, A31EmpresaFilialTelegram, AV17OrderedBy, AV18OrderedDsc } ,
				new int[]{ 2, 7, 7, 7, 3, 7, 7, 7, 7, 7, 7, 7, 7, 3, 3, 7, 7, 7, 7, 7, 7, 7, 7, 7, 3, 7, 7, 2, 10 }
			});
			// Open-length texts get a trailing % for a starts-with match; e.g. "abc" becomes
			// "abc%". The full-text pattern is passed eleven times to the cursor.
			lV19FilterFullText = StringUtil.Concat( StringUtil.RTrim( AV19FilterFullText), "%", "");
			// These texts are padded with % up to a set length instead; e.g. code "AB" padded to
			// 10 becomes "AB" followed by eight %.
			lV34TFEmpresaFilialCod = StringUtil.PadR( StringUtil.RTrim( AV34TFEmpresaFilialCod), 10, "%");
			lV39TFEmpresaFilialNome = StringUtil.PadR( StringUtil.RTrim( AV39TFEmpresaFilialNome), 60, "%");
			lV41TFEmpresaFilialCidade = StringUtil.PadR( StringUtil.RTrim( AV41TFEmpresaFilialCidade), 50, "%");
			lV43TFEmpresaFilialUrl = StringUtil.Concat( StringUtil.RTrim( AV43TFEmpresaFilialUrl), "%", "");
			lV45TFEmpresaFilialHost = StringUtil.Concat( StringUtil.RTrim( AV45TFEmpresaFilialHost), "%", "");
			lV49TFEmpresaFilialBaseUrl = StringUtil.PadR( StringUtil.RTrim( AV49TFEmpresaFilialBaseUrl), 20, "%");
			lV51TFEmpresaFilialTelegram = StringUtil.PadR( StringUtil.RTrim( AV51TFEmpresaFilialTelegram), 20, "%");
			/* Using cursor P00642 */
			pr_default.execute(0, new Object[] {lV19FilterFullText, lV19FilterFullText, lV19FilterFullText, lV19FilterFullText, lV19FilterFullText, lV19FilterFullText, lV19FilterFullText, lV19FilterFullText, lV19FilterFullText, lV19FilterFullText, lV19FilterFullText, lV34TFEmpresaFilialCod, AV35TFEmpresaFilialCod_Sel, lV39TFEmpresaFilialNome, AV40TFEmpresaFilialNome_Sel, lV41TFEmpresaFilialCidade, AV42TFEmpresaFilialCidade_Sel, lV43TFEmpresaFilialUrl, AV44TFEmpresaFilialUrl_Sel, lV45TFEmpresaFilialHost, AV46TFEmpresaFilialHost_Sel, AV47TFEmpresaFiliaPort, AV48TFEmpresaFiliaPort_To, lV49TFEmpresaFilialBaseUrl, AV50TFEmpresaFilialBaseUrl_Sel, lV51TFEmpresaFilialTelegram, AV52TFEmpresaFilialTelegram_Sel});
			// Status 101 means no row is left, so an empty result prints the titles but no lines.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch fills the one-element buffers bound in initialize, and the values are
				// copied out before the next read overwrites them.
				A31EmpresaFilialTelegram = P00642_A31EmpresaFilialTelegram[0];
				A28EmpresaFilialBaseUrl = P00642_A28EmpresaFilialBaseUrl[0];
				A27EmpresaFiliaPort = P00642_A27EmpresaFiliaPort[0];
				A26EmpresaFilialHost = P00642_A26EmpresaFilialHost[0];
				A29EmpresaFilialUrl = P00642_A29EmpresaFilialUrl[0];
				A30EmpresaFilialCidade = P00642_A30EmpresaFilialCidade[0];
				A21EmpresaFilialNome = P00642_A21EmpresaFilialNome[0];
				A3EmpresaFilialCod = P00642_A3EmpresaFilialCod[0];
				A22EmpresaEmpresa = P00642_A22EmpresaEmpresa[0];
				// A line that does not fit starts a new page, under the column titles again.
				if ( AV14Line > AV16LastLine )
				{
					// The position is checked before a line is drawn: once it passes the last
					// line, the page ends and the next page starts at 40 with the titles printed
					// again.
					getPrinter().GxEndPage();
					AV14Line = 40;
					/* Execute user subroutine: 'PRINTCOLUMNTITLES' */
					S142 ();
				}
				// The cells in the columns' positions 1 to 9, the visible ones packed from the left.
				string[] GXv_cells = new string[] {A3EmpresaFilialCod, gxdomainempresa.getDescription(context,A22EmpresaEmpresa), A21EmpresaFilialNome, A30EmpresaFilialCidade, A29EmpresaFilialUrl, A26EmpresaFilialHost, StringUtil.LTrimStr( A27EmpresaFiliaPort, 5, 0), A28EmpresaFilialBaseUrl, A31EmpresaFilialTelegram};
				// Each line restarts at the margin and packs the visible cells the same way as the
				// titles, so each cell stays under its title.
				AV23CellX = AV15Left;
				AV59GXV2 = 1;
				while ( AV59GXV2 <= GXv_cells.Length )
				{
					// The selector is read by position: cell n prints only if the selector's
					// column n is visible, so the selector's columns must follow the cell order.
					if ( AV24ColumnsSelector.gxTpr_Columns.Item(AV59GXV2).gxTpr_Isvisible )
					{
						// The text box is the column width less 5 points. The port prints as
						// trimmed digits, e.g. 8080 as "8080".
						getPrinter().GxDrawText(GXv_cells[AV59GXV2-1], AV23CellX, AV14Line, AV30ColumnWidths[AV59GXV2-1]-5, false);
						AV23CellX = AV23CellX+AV30ColumnWidths[AV59GXV2-1];
					}
					AV59GXV2 = AV59GXV2+1;
				}
				AV14Line = AV14Line+14;
				// Advances the cursor; the status check then ends the loop after the last row.
				pr_default.readNext(0);
			}
			// Closes the cursor once all rows are printed.
			pr_default.close(0);
		}

		/// <summary>
		/// The grid state in the session first, else the persisted one (as the export reads it).
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			if ( StringUtil.StrCmp(AV20Session.Get("EmpresaFilialWWGridState"), "") == 0 )
			{
				// With no grid state in the session, the persisted value under the same key is
				// read instead.
				AV22GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "EmpresaFilialWWGridState"), null, "WWPGridState", "PelneTra");
			}
			else
			{
				AV22GridState.FromXml(AV20Session.Get("EmpresaFilialWWGridState"), null, "WWPGridState", "PelneTra");
			}
			// The order column and direction go into the cursor's dynamic parameters and so set
			// the printed order.
			AV17OrderedBy = AV22GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV22GridState.gxTpr_Ordereddsc;
			AV79GXV3 = 1;
			// Filter values are matched by name; names not listed are ignored, and a name that
			// repeats keeps its last value.
			while ( AV79GXV3 <= AV22GridState.gxTpr_Filtervalues.Count )
			{
				AV23GridStateFilterValue = AV22GridState.gxTpr_Filtervalues.Item(AV79GXV3);
				switch ( AV23GridStateFilterValue.gxTpr_Name )
				{
					case "FILTERFULLTEXT" : AV19FilterFullText = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALCOD" : AV34TFEmpresaFilialCod = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALCOD_SEL" : AV35TFEmpresaFilialCod_Sel = AV23GridStateFilterValue.gxTpr_Value; break;
					// The company selection arrives as a JSON array of codes.
					case "TFEMPRESAEMPRESA_SEL" : AV37TFEmpresaEmpresa_Sels.FromJSonString(AV23GridStateFilterValue.gxTpr_Value, null); break;
					case "TFEMPRESAFILIALNOME" : AV39TFEmpresaFilialNome = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALNOME_SEL" : AV40TFEmpresaFilialNome_Sel = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALCIDADE" : AV41TFEmpresaFilialCidade = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALCIDADE_SEL" : AV42TFEmpresaFilialCidade_Sel = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALURL" : AV43TFEmpresaFilialUrl = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALURL_SEL" : AV44TFEmpresaFilialUrl_Sel = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALHOST" : AV45TFEmpresaFilialHost = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALHOST_SEL" : AV46TFEmpresaFilialHost_Sel = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIAPORT" :
						// The port range comes from Value and ValueTo, parsed with "." as the
						// decimal separator and cast to int; e.g. "8080" gives 8080.
						AV47TFEmpresaFiliaPort = (int)(NumberUtil.Val( AV23GridStateFilterValue.gxTpr_Value, "."));
						AV48TFEmpresaFiliaPort_To = (int)(NumberUtil.Val( AV23GridStateFilterValue.gxTpr_Valueto, "."));
						break;
					case "TFEMPRESAFILIALBASEURL" : AV49TFEmpresaFilialBaseUrl = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALBASEURL_SEL" : AV50TFEmpresaFilialBaseUrl_Sel = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALTELEGRAM" : AV51TFEmpresaFilialTelegram = AV23GridStateFilterValue.gxTpr_Value; break;
					case "TFEMPRESAFILIALTELEGRAM_SEL" : AV52TFEmpresaFilialTelegram_Sel = AV23GridStateFilterValue.gxTpr_Value; break;
				}
				AV79GXV3 = AV79GXV3+1;
			}
		}

		/// <summary>
		/// Connections are closed only by the standalone object.
		/// </summary>
		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Resets every field before a run: empty strings, new collections and structures, and
		/// one-element buffers for the cursor's columns.
		/// </summary>
		public override void initialize( )
		{
			AV9WWPContext = new SdtWWPContext(context);
			AV19FilterFullText = "";
			AV34TFEmpresaFilialCod = ""; AV35TFEmpresaFilialCod_Sel = "";
			AV37TFEmpresaEmpresa_Sels = new GxSimpleCollection<short>();
			AV39TFEmpresaFilialNome = ""; AV40TFEmpresaFilialNome_Sel = "";
			AV41TFEmpresaFilialCidade = ""; AV42TFEmpresaFilialCidade_Sel = "";
			AV43TFEmpresaFilialUrl = ""; AV44TFEmpresaFilialUrl_Sel = "";
			AV45TFEmpresaFilialHost = ""; AV46TFEmpresaFilialHost_Sel = "";
			AV49TFEmpresaFilialBaseUrl = ""; AV50TFEmpresaFilialBaseUrl_Sel = "";
			AV51TFEmpresaFilialTelegram = ""; AV52TFEmpresaFilialTelegram_Sel = "";
			AV20Session = context.GetSession();
			AV21FilterLabel = "";
			AV22FilterValue = "";
			// Widths in points of the nine columns in their positions.
			AV30ColumnWidths = new double[] {60, 70, 120, 90, 120, 90, 55, 90, 90};
			AV24ColumnsSelector = new SdtWWPColumnsSelector(context);
			AV25ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
			AV54ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
			AV27UserCustomValue = "";
			AV22GridState = new SdtWWPGridState(context);
			AV23GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
			A3EmpresaFilialCod = ""; A21EmpresaFilialNome = ""; A30EmpresaFilialCidade = ""; A29EmpresaFilialUrl = "";
			A26EmpresaFilialHost = ""; A28EmpresaFilialBaseUrl = ""; A31EmpresaFilialTelegram = "";
			P00642_A31EmpresaFilialTelegram = new string[] {""} ;
			P00642_A28EmpresaFilialBaseUrl = new string[] {""} ;
			P00642_A27EmpresaFiliaPort = new int[1] ;
			P00642_A26EmpresaFilialHost = new string[] {""} ;
			P00642_A29EmpresaFilialUrl = new string[] {""} ;
			P00642_A30EmpresaFilialCidade = new string[] {""} ;
			P00642_A21EmpresaFilialNome = new string[] {""} ;
			P00642_A3EmpresaFilialCod = new string[] {""} ;
			P00642_A22EmpresaEmpresa = new short[1] ;
			// The buffers are listed in the order of the export's SELECT columns, from Telegram to
			// EmpresaEmpresa, so a change to that column list needs the same change here.
			pr_default = new DataStoreProvider(context, new empresafilialwwexport__default(),
				new Object[][] {
					new Object[] {
					P00642_A31EmpresaFilialTelegram, P00642_A28EmpresaFilialBaseUrl, P00642_A27EmpresaFiliaPort, P00642_A26EmpresaFilialHost, P00642_A29EmpresaFilialUrl, P00642_A30EmpresaFilialCidade, P00642_A21EmpresaFilialNome, P00642_A3EmpresaFilialCod, P00642_A22EmpresaEmpresa
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A22EmpresaEmpresa, AV17OrderedBy ;
		private int AV47TFEmpresaFiliaPort, AV48TFEmpresaFiliaPort_To, A27EmpresaFiliaPort, AV58GXV1, AV59GXV2, AV79GXV3 ;
		private double AV14Line, AV15Left, AV16LastLine, AV23CellX ;
		private double[] AV30ColumnWidths ;
		private bool AV18OrderedDsc ;
		private string AV19FilterFullText, AV34TFEmpresaFilialCod, AV35TFEmpresaFilialCod_Sel, AV39TFEmpresaFilialNome, AV40TFEmpresaFilialNome_Sel ;
		private string AV41TFEmpresaFilialCidade, AV42TFEmpresaFilialCidade_Sel, AV43TFEmpresaFilialUrl, AV44TFEmpresaFilialUrl_Sel ;
		private string AV45TFEmpresaFilialHost, AV46TFEmpresaFilialHost_Sel, AV49TFEmpresaFilialBaseUrl, AV50TFEmpresaFilialBaseUrl_Sel ;
		private string AV51TFEmpresaFilialTelegram, AV52TFEmpresaFilialTelegram_Sel, AV21FilterLabel, AV22FilterValue, AV27UserCustomValue ;
		private string lV19FilterFullText, lV34TFEmpresaFilialCod, lV39TFEmpresaFilialNome, lV41TFEmpresaFilialCidade, lV43TFEmpresaFilialUrl ;
		private string lV45TFEmpresaFilialHost, lV49TFEmpresaFilialBaseUrl, lV51TFEmpresaFilialTelegram ;
		private string A3EmpresaFilialCod, A21EmpresaFilialNome, A30EmpresaFilialCidade, A29EmpresaFilialUrl, A26EmpresaFilialHost, A28EmpresaFilialBaseUrl, A31EmpresaFilialTelegram ;
		private GxSimpleCollection<short> AV37TFEmpresaEmpresa_Sels ;
		private IGxSession AV20Session ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00642_A31EmpresaFilialTelegram, P00642_A28EmpresaFilialBaseUrl, P00642_A26EmpresaFilialHost, P00642_A29EmpresaFilialUrl ;
		private string[] P00642_A30EmpresaFilialCidade, P00642_A21EmpresaFilialNome, P00642_A3EmpresaFilialCod ;
		private int[] P00642_A27EmpresaFiliaPort ;
		private short[] P00642_A22EmpresaEmpresa ;
		private SdtWWPContext AV9WWPContext ;
		private SdtWWPGridState AV22GridState ;
		private SdtWWPGridState_FilterValue AV23GridStateFilterValue ;
		private SdtWWPColumnsSelector AV24ColumnsSelector, AV25ColumnsSelectorAux ;
		private SdtWWPColumnsSelector_Column AV54ColumnsSelector_Column ;
	}
}
