/*
 * Builds an .xlsx export of EmpresaFilial records and returns the file name, or an empty name plus
 * the error text if the spreadsheet reports an error. It reads the saved grid state (sort order
 * and column filters) from the session or from stored user state, writes each active filter as a
 * label/value row, writes a bold header for each visible column, then runs cursor P00642 with
 * those filters and writes one row per record. execute resets the outputs, calls initialize and
 * then executePrivate, which runs the steps in a fixed order and stops at the first one that sets
 * returnInSub. The steps share the AV14CellRow write cursor, the AV11ExcelDocument object, the
 * filter fields filled by S201 and the column selector built by S141.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class empresafilialwwexport : GXProcedure {
		/// <summary>
		/// Standalone constructor: it makes its own context, loads the data stores and sets IsMain,
		/// so cleanup later closes the connections this instance opened.
		/// </summary>
		public empresafilialwwexport( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing connections the caller still holds.
		/// </summary>
		public empresafilialwwexport( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs are cleared before the run, so a run that stops early still returns defined
		/// values. The file name is the one S111 built, unless S121 cleared it after a spreadsheet
		/// error.
		/// </summary>
		public void execute( out string aP0_Filename ,
							 out string aP1_ErrorMessage )
		{
			this.AV12Filename = "" ;
			this.AV13ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP0_Filename=this.AV12Filename;
			aP1_ErrorMessage=this.AV13ErrorMessage;
		}

		/// <summary>
		/// Returns the error message as the result and the file name through the out parameter. The
		/// message is also left in the aP1_ErrorMessage field.
		/// </summary>
		public string executeUdp( out string aP0_Filename )
		{
			execute( out aP0_Filename, out aP1_ErrorMessage);
			return AV13ErrorMessage ;
		}

		/// <summary>
		/// Runs the export on a thread-pool thread using a new instance, so the method returns
		/// before the document has been written. The new instance takes its submit configuration
		/// from this instance's context and is initialized here, before it is queued.
		/// </summary>
		public void executeSubmit( out string aP0_Filename ,
								   out string aP1_ErrorMessage )
		{
			empresafilialwwexport objempresafilialwwexport;
			objempresafilialwwexport = new empresafilialwwexport();
			objempresafilialwwexport.AV12Filename = "" ;
			objempresafilialwwexport.AV13ErrorMessage = "" ;
			objempresafilialwwexport.context.SetSubmitInitialConfig(context);
			objempresafilialwwexport.initialize();
			// The new instance is passed as the work item's state object, and executePrivateCatch
			// casts it back to run the export on that instance rather than on this one.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objempresafilialwwexport);
			aP0_Filename=this.AV12Filename;
			aP1_ErrorMessage=this.AV13ErrorMessage;
		}

		/// <summary>
		/// Writes any exception from the background run to the event log under "WebDes", then
		/// throws it again.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((empresafilialwwexport)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "WebDes", e );
				throw e ;
			}
		}

		/// <summary>
		/// The steps must run in this order. LOADCONTEXT opens the document before anything is
		/// written to it. LOADGRIDSTATE fills the filter and order fields that
		/// PRINTPARAMETERSCONTINUE and PRINTDATA read. PRINTGRIDCOLUMNNAMES builds the column
		/// selector that PRINTDATA uses for column visibility. Each check runs cleanup and stops as
		/// soon as a step sets returnInSub.
		/// </summary>
		void executePrivate( )
		{
			// Fills AV9WWPContext through loadwwpcontext before any export step runs.
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			/* Execute user subroutine: 'LOADCONTEXT' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Rows and columns start at 1. AV14CellRow is the shared cursor that every later step
			// reads and moves forward.
			AV14CellRow = 1;
			AV15FirstColumn = 1;
			/* Execute user subroutine: 'LOADGRIDSTATE' */
			S201 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: 'PRINTPARAMETERSCONTINUE' */
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: 'PRINTGRIDCOLUMNNAMES' */
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: 'PRINTDATA' */
			S161 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: 'CLOSEDOCUMENT' */
			S191 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'LOADCONTEXT' Routine */
			new getsessaoweb(context ).execute( out  AV55sdtSessao) ;
			// Picks a number from 0 to 9999 for the file name. For example, if Random returns
			// 0.4271, the product 4271.0 becomes 4271, Str pads it to 8 characters, Trim strips
			// the padding, and the name is "EmpresaFilialWWExport-4271.xlsx".
			AV16Random = (int)(NumberUtil.Random( )*10000);
			AV12Filename = "EmpresaFilialWWExport-" + StringUtil.Trim( StringUtil.Str( AV16Random, 8, 0)) + ".xlsx";
			// The document must be opened before S121 runs, so that ErrCode reflects the result of
			// this open.
			AV11ExcelDocument.Open(AV12Filename);
			/* Execute user subroutine: 'CHECK ERRORS' */
			S121 ();
			// When the open failed, S121 has already closed the document and cleared the name.
			// Returning here skips Clear, and executePrivate sees returnInSub and stops.
			if (returnInSub) return;
			// Clear runs only after a successful open, so the export starts from an empty
			// document.
			AV11ExcelDocument.Clear();
		}

		/// <summary>
		/// Writes one label/value row for each active filter, in a fixed order. For the paired text
		/// filters, the _Sel value takes priority over the partial text value, so each column gets
		/// at most one row. Each write passes the current row by ref through GXt_int2 and uses the
		/// row it gets back as the new cursor. The value goes in the column to the right of the
		/// label.
		/// </summary>
		protected void S131( )
		{
			/* 'PRINTPARAMETERSCONTINUE' Routine */
			returnInSub = false;
			// A filter counts as active only when it is non-blank after RTrim, so a value made
			// only of spaces prints nothing.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19FilterFullText)) )
			{
				// GXt_int2 is a short, so the row cursor must stay within the short range whenever
				// it is handed to the filter writer.
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filter") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV19FilterFullText;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35TFEmpresaFilialCod_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filial Cod") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV35TFEmpresaFilialCod_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34TFEmpresaFilialCod)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filial Cod") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV34TFEmpresaFilialCod;
				}
			}
			// The Empresa multi-select gets a single label row, and all its selected codes are
			// joined in one cell. For example, with Sels [2, 5] the cell is cleared, then gets the
			// description of 2, then ", " and the description of 5.
			if ( AV37TFEmpresaEmpresa_Sels.Count != 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Empresa") ;
				AV14CellRow = GXt_int2;
				// AV53i marks the first item, so no separator goes before it. AV58GXV1 is the
				// 1-based index into the collection.
				AV53i = 1;
				AV58GXV1 = 1;
				while ( AV58GXV1 <= AV37TFEmpresaEmpresa_Sels.Count )
				{
					AV38TFEmpresaEmpresa_Sel = AV37TFEmpresaEmpresa_Sels.GetNumeric(AV58GXV1);
					if ( AV53i == 1 )
					{
						// The first item resets the cell to empty, so the joined text does not
						// start with any earlier content of that cell.
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "";
					}
					else
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text + ", ";
					}
					// gxdomainempresa.getDescription turns the stored short code into its display
					// text.
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text + gxdomainempresa.getDescription(context,AV38TFEmpresaEmpresa_Sel);
					AV53i = AV53i+1;
					AV58GXV1 = AV58GXV1+1;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40TFEmpresaFilialNome_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filial Nome") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV40TFEmpresaFilialNome_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39TFEmpresaFilialNome)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filial Nome") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV39TFEmpresaFilialNome;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42TFEmpresaFilialCidade_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Cidade") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV42TFEmpresaFilialCidade_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TFEmpresaFilialCidade)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Cidade") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV41TFEmpresaFilialCidade;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44TFEmpresaFilialUrl_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filial Url") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV44TFEmpresaFilialUrl_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TFEmpresaFilialUrl)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filial Url") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV43TFEmpresaFilialUrl;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46TFEmpresaFilialHost_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filial Host") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV46TFEmpresaFilialHost_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45TFEmpresaFilialHost)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filial Host") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV45TFEmpresaFilialHost;
				}
			}
			// The port range is printed when either bound is nonzero. "From" goes next to the
			// label, and "Até" with the upper bound goes two and three columns to the right, on the
			// same row (the writer moves one row on, so it starts one row back).
			if ( ! ( (0==AV47TFEmpresaFiliaPort) && (0==AV48TFEmpresaFiliaPort_To) ) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filia Port") ;
				AV14CellRow = GXt_int2;
				// The lower bound is written as a Number, not as Text, so the cell holds a numeric
				// value. The upper bound at FirstColumn+3 is written the same way.
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Number = AV47TFEmpresaFiliaPort;
				GXt_int2 = (short)(AV14CellRow-1);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn+2), "Até") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Number = AV48TFEmpresaFiliaPort_To;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TFEmpresaFilialBaseUrl_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Base Url") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV50TFEmpresaFilialBaseUrl_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49TFEmpresaFilialBaseUrl)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Base Url") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV49TFEmpresaFilialBaseUrl;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52TFEmpresaFilialTelegram_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filial Telegram") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV52TFEmpresaFilialTelegram_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFEmpresaFilialTelegram)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Filial Telegram") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV51TFEmpresaFilialTelegram;
				}
			}
			// Leaves one blank row between the last filter row (or the top of the sheet) and the
			// header row.
			AV14CellRow = AV14CellRow+2;
		}

		/// <summary>
		/// Loads the column selector from the session XML when it is present; otherwise S151 builds
		/// the default one. Each visible column gets a bold header cell, and hidden columns are
		/// skipped, so the visible headers sit in consecutive cells starting at AV15FirstColumn.
		/// </summary>
		protected void S141( )
		{
			/* 'PRINTGRIDCOLUMNNAMES' Routine */
			returnInSub = false;
			// The counter is the column offset from AV15FirstColumn. It ends equal to the number
			// of visible columns, and PRINTDATA resets it for each row.
			AV31VisibleColumnCount = 0;
			if ( StringUtil.StrCmp(AV20Session.Get("EmpresaFilialWWColumnsSelector"), "") != 0 )
			{
				AV26ColumnsSelectorXML = AV20Session.Get("EmpresaFilialWWColumnsSelector");
				// The session XML is parsed as a WWPColumnsSelector with the namespace string
				// given here. It must be the same selector the grid saved, because PRINTDATA reads
				// its columns by position.
				AV24ColumnsSelector.FromXml(AV26ColumnsSelectorXML, null, "WWPColumnsSelector", "PelneTra");
			}
			else
			{
				/* Execute user subroutine: 'INITIALIZE COLUMN SELECTOR' */
				S151 ();
				if (returnInSub) return;
			}
			AV59GXV2 = 1;
			while ( AV59GXV2 <= AV24ColumnsSelector.gxTpr_Columns.Count )
			{
				AV54ColumnsSelector_Column = AV24ColumnsSelector.gxTpr_Columns.Item(AV59GXV2);
				if ( AV54ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// The header text is the display name when that is non-blank after RTrim;
					// otherwise it is the column name. Either one is passed through
					// context.GetMessage.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV54ColumnsSelector_Column.gxTpr_Displayname)) ? AV54ColumnsSelector_Column.gxTpr_Columnname : AV54ColumnsSelector_Column.gxTpr_Displayname), "");
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Bold = 1;
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Color = 11;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				AV59GXV2 = AV59GXV2+1;
			}
		}

		/// <summary>
		/// Copies the filters into the AV6x/AV7x variables and passes them to dynParam, together
		/// with the order fields, so cursor P00642 is prepared from the current filter values. It
		/// then builds the LIKE patterns, runs the cursor and writes one row per record, placing
		/// only the visible columns in consecutive cells, in the same way as the header row.
		/// </summary>
		protected void S161( )
		{
			/* 'PRINTDATA' Routine */
			returnInSub = false;
			AV61Empresafilialwwds_1_filterfulltext = AV19FilterFullText;
			AV62Empresafilialwwds_2_tfempresafilialcod = AV34TFEmpresaFilialCod;
			AV63Empresafilialwwds_3_tfempresafilialcod_sel = AV35TFEmpresaFilialCod_Sel;
			AV64Empresafilialwwds_4_tfempresaempresa_sels = AV37TFEmpresaEmpresa_Sels;
			AV65Empresafilialwwds_5_tfempresafilialnome = AV39TFEmpresaFilialNome;
			AV66Empresafilialwwds_6_tfempresafilialnome_sel = AV40TFEmpresaFilialNome_Sel;
			AV67Empresafilialwwds_7_tfempresafilialcidade = AV41TFEmpresaFilialCidade;
			AV68Empresafilialwwds_8_tfempresafilialcidade_sel = AV42TFEmpresaFilialCidade_Sel;
			AV69Empresafilialwwds_9_tfempresafilialurl = AV43TFEmpresaFilialUrl;
			AV70Empresafilialwwds_10_tfempresafilialurl_sel = AV44TFEmpresaFilialUrl_Sel;
			AV71Empresafilialwwds_11_tfempresafilialhost = AV45TFEmpresaFilialHost;
			AV72Empresafilialwwds_12_tfempresafilialhost_sel = AV46TFEmpresaFilialHost_Sel;
			AV73Empresafilialwwds_13_tfempresafiliaport = AV47TFEmpresaFiliaPort;
			AV74Empresafilialwwds_14_tfempresafiliaport_to = AV48TFEmpresaFiliaPort_To;
			AV75Empresafilialwwds_15_tfempresafilialbaseurl = AV49TFEmpresaFilialBaseUrl;
			AV76Empresafilialwwds_16_tfempresafilialbaseurl_sel = AV50TFEmpresaFilialBaseUrl_Sel;
			AV77Empresafilialwwds_17_tfempresafilialtelegram = AV51TFEmpresaFilialTelegram;
			AV78Empresafilialwwds_18_tfempresafilialtelegram_sel = AV52TFEmpresaFilialTelegram_Sel;
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A22EmpresaEmpresa ,
												 AV64Empresafilialwwds_4_tfempresaempresa_sels ,
												 AV61Empresafilialwwds_1_filterfulltext ,
												 AV63Empresafilialwwds_3_tfempresafilialcod_sel ,
												 AV62Empresafilialwwds_2_tfempresafilialcod ,
												 AV64Empresafilialwwds_4_tfempresaempresa_sels.Count ,
												 AV66Empresafilialwwds_6_tfempresafilialnome_sel ,
												 AV65Empresafilialwwds_5_tfempresafilialnome ,
												 AV68Empresafilialwwds_8_tfempresafilialcidade_sel ,
												 AV67Empresafilialwwds_7_tfempresafilialcidade ,
												 AV70Empresafilialwwds_10_tfempresafilialurl_sel ,
												 AV69Empresafilialwwds_9_tfempresafilialurl ,
												 AV72Empresafilialwwds_12_tfempresafilialhost_sel ,
												 AV71Empresafilialwwds_11_tfempresafilialhost ,
												 AV73Empresafilialwwds_13_tfempresafiliaport ,
												 AV74Empresafilialwwds_14_tfempresafiliaport_to ,
												 AV76Empresafilialwwds_16_tfempresafilialbaseurl_sel ,
												 AV75Empresafilialwwds_15_tfempresafilialbaseurl ,
												 AV78Empresafilialwwds_18_tfempresafilialtelegram_sel ,
												 AV77Empresafilialwwds_17_tfempresafilialtelegram ,
												 A3EmpresaFilialCod ,
												 A21EmpresaFilialNome ,
												 A30EmpresaFilialCidade ,
												 A29EmpresaFilialUrl ,
												 A26EmpresaFilialHost ,
												 A27EmpresaFiliaPort ,
												 A28EmpresaFilialBaseUrl ,
												 A31EmpresaFilialTelegram ,
												 AV17OrderedBy ,
												 AV18OrderedDsc } ,
												 new int[]{
												 2, 7, 7, 7, 3, 7, 7, 7, 7, 7, 7, 7, 7, 3, 3, 7, 7, 7, 7, 7, 7, 7, 7, 7, 3, 7, 7, 2, 10
												 }
			});
			// The partial-match patterns are the RTrimmed text plus "%". Where padding to a field
			// length is used, the text is filled with "%" up to that length. For example, a code
			// filter of "AB" padded to 10 becomes "AB%%%%%%%%", and a full-text value of "abc"
			// becomes "abc%".
			lV61Empresafilialwwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV61Empresafilialwwds_1_filterfulltext), "%", "");
			lV62Empresafilialwwds_2_tfempresafilialcod = StringUtil.PadR( StringUtil.RTrim( AV62Empresafilialwwds_2_tfempresafilialcod), 10, "%");
			lV65Empresafilialwwds_5_tfempresafilialnome = StringUtil.PadR( StringUtil.RTrim( AV65Empresafilialwwds_5_tfempresafilialnome), 60, "%");
			lV67Empresafilialwwds_7_tfempresafilialcidade = StringUtil.PadR( StringUtil.RTrim( AV67Empresafilialwwds_7_tfempresafilialcidade), 50, "%");
			lV69Empresafilialwwds_9_tfempresafilialurl = StringUtil.Concat( StringUtil.RTrim( AV69Empresafilialwwds_9_tfempresafilialurl), "%", "");
			lV71Empresafilialwwds_11_tfempresafilialhost = StringUtil.Concat( StringUtil.RTrim( AV71Empresafilialwwds_11_tfempresafilialhost), "%", "");
			lV75Empresafilialwwds_15_tfempresafilialbaseurl = StringUtil.PadR( StringUtil.RTrim( AV75Empresafilialwwds_15_tfempresafilialbaseurl), 20, "%");
			lV77Empresafilialwwds_17_tfempresafilialtelegram = StringUtil.PadR( StringUtil.RTrim( AV77Empresafilialwwds_17_tfempresafilialtelegram), 20, "%");
			/* Using cursor P00642 */
			pr_default.execute(0, new Object[] {lV61Empresafilialwwds_1_filterfulltext, lV61Empresafilialwwds_1_filterfulltext, lV61Empresafilialwwds_1_filterfulltext, lV61Empresafilialwwds_1_filterfulltext, lV61Empresafilialwwds_1_filterfulltext, lV61Empresafilialwwds_1_filterfulltext, lV61Empresafilialwwds_1_filterfulltext, lV61Empresafilialwwds_1_filterfulltext, lV61Empresafilialwwds_1_filterfulltext, lV61Empresafilialwwds_1_filterfulltext, lV61Empresafilialwwds_1_filterfulltext, lV62Empresafilialwwds_2_tfempresafilialcod, AV63Empresafilialwwds_3_tfempresafilialcod_sel, lV65Empresafilialwwds_5_tfempresafilialnome, AV66Empresafilialwwds_6_tfempresafilialnome_sel, lV67Empresafilialwwds_7_tfempresafilialcidade, AV68Empresafilialwwds_8_tfempresafilialcidade_sel, lV69Empresafilialwwds_9_tfempresafilialurl, AV70Empresafilialwwds_10_tfempresafilialurl_sel, lV71Empresafilialwwds_11_tfempresafilialhost, AV72Empresafilialwwds_12_tfempresafilialhost_sel, AV73Empresafilialwwds_13_tfempresafiliaport, AV74Empresafilialwwds_14_tfempresafiliaport_to, lV75Empresafilialwwds_15_tfempresafilialbaseurl, AV76Empresafilialwwds_16_tfempresafilialbaseurl_sel, lV77Empresafilialwwds_17_tfempresafilialtelegram, AV78Empresafilialwwds_18_tfempresafilialtelegram_sel});
			// Each pass copies the current row from the one-element P00642 buffers into the A
			// fields, writes it, and calls readNext. The loop ends when the cursor status becomes
			// 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A31EmpresaFilialTelegram = P00642_A31EmpresaFilialTelegram[0];
				A28EmpresaFilialBaseUrl = P00642_A28EmpresaFilialBaseUrl[0];
				A27EmpresaFiliaPort = P00642_A27EmpresaFiliaPort[0];
				A26EmpresaFilialHost = P00642_A26EmpresaFilialHost[0];
				A29EmpresaFilialUrl = P00642_A29EmpresaFilialUrl[0];
				A30EmpresaFilialCidade = P00642_A30EmpresaFilialCidade[0];
				A21EmpresaFilialNome = P00642_A21EmpresaFilialNome[0];
				A3EmpresaFilialCod = P00642_A3EmpresaFilialCod[0];
				A22EmpresaEmpresa = P00642_A22EmpresaEmpresa[0];
				// The row advances before the cells are written, so the first record lands on the
				// row just below the header.
				AV14CellRow = AV14CellRow+1;
				/* Execute user subroutine: 'DO DATA LINE' */
				S172 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					return;
				}
				// Resetting the offset for each record lines its cells up under the headers,
				// because both skip hidden columns in the same way.
				AV31VisibleColumnCount = 0;
				// Items 1 to 9 are read by position and must match the order in which the header
				// loop met the columns. For the default selector, that is the order of the
				// wwp_columnsselector_add calls in S151.
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A3EmpresaFilialCod;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible )
				{
					// The Empresa column shows the domain description, not the stored short code,
					// matching the filter row written in S131.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = gxdomainempresa.getDescription(context,A22EmpresaEmpresa);
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A21EmpresaFilialNome;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A30EmpresaFilialCidade;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A29EmpresaFilialUrl;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A26EmpresaFilialHost;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible )
				{
					// The port is written as a Number, so the cell is numeric like the port filter
					// bounds.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Number = A27EmpresaFiliaPort;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A28EmpresaFilialBaseUrl;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A31EmpresaFilialTelegram;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				/* Execute user subroutine: 'ADITIONAL CELL LOGIC' */
				S182 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					return;
				}
				pr_default.readNext(0);
			}
			// Closes cursor 0 after the last row. The early returns above close it too, before
			// they leave.
			pr_default.close(0);
		}

		/// <summary>
		/// Saves first, then checks for errors. If the save failed, S121 closes the document,
		/// clears the file name and stops the run; otherwise the document is closed here and the
		/// file name is kept.
		/// </summary>
		protected void S191( )
		{
			/* 'CLOSEDOCUMENT' Routine */
			AV11ExcelDocument.Save();
			/* Execute user subroutine: 'CHECK ERRORS' */
			S121 ();
			if (returnInSub) return;
			AV11ExcelDocument.Close();
		}

		/// <summary>
		/// Any nonzero ErrCode counts as failure. The file name is blanked so the caller cannot
		/// mistake a failed export for a good one, the spreadsheet's description becomes the error
		/// message, and returnInSub stops the remaining steps.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECK ERRORS' Routine */
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				returnInSub = true;
				return;
			}
		}

		/// <summary>
		/// Builds the default selector with nine columns, all visible. Their order is the one
		/// PRINTDATA's Item(1) to Item(9) checks depend on. If the user has a saved selector state,
		/// it is parsed into AV25ColumnsSelectorAux and passed with the default selector to
		/// wwp_columnselector_updatecolumns, which receives both by ref.
		/// </summary>
		protected void S151( )
		{
			/* 'INITIALIZECOLUMNSELECTOR' Routine */
			AV24ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector, "Filial Cod", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector, "Empresa", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector, "Filial Nome", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector, "Cidade", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector, "Filial Url", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector, "Filial Host", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector, "Filia Port", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector, "Base Url", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector, "Filial Telegram", true) ;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "EmpresaFilialWWColumnsSelector", out  AV27UserCustomValue) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27UserCustomValue)) )
			{
				AV25ColumnsSelectorAux.FromXml(AV27UserCustomValue, null, "WWPColumnsSelector", "PelneTra");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV25ColumnsSelectorAux, ref  AV24ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Reads the grid state from the session key when that is non-empty, and otherwise from
		/// loadgridstate for the same key. It copies the sort order, then scans the filter values
		/// by name. Names that match no branch are ignored, and if a name appears twice the later
		/// value overwrites the earlier one.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			if ( StringUtil.StrCmp(AV20Session.Get("EmpresaFilialWWGridState"), "") == 0 )
			{
				AV22GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "EmpresaFilialWWGridState"), null, "WWPGridState", "PelneTra");
			}
			else
			{
				AV22GridState.FromXml(AV20Session.Get("EmpresaFilialWWGridState"), null, "WWPGridState", "PelneTra");
			}
			AV17OrderedBy = AV22GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV22GridState.gxTpr_Ordereddsc;
			AV79GXV3 = 1;
			while ( AV79GXV3 <= AV22GridState.gxTpr_Filtervalues.Count )
			{
				AV23GridStateFilterValue = AV22GridState.gxTpr_Filtervalues.Item(AV79GXV3);
				if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
				{
					AV19FilterFullText = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALCOD") == 0 )
				{
					AV34TFEmpresaFilialCod = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALCOD_SEL") == 0 )
				{
					AV35TFEmpresaFilialCod_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAEMPRESA_SEL") == 0 )
				{
					// The Empresa selection arrives as a JSON string and is parsed into the short
					// collection; for example, "[2,5]" gives two codes.
					AV36TFEmpresaEmpresa_SelsJson = AV23GridStateFilterValue.gxTpr_Value;
					AV37TFEmpresaEmpresa_Sels.FromJSonString(AV36TFEmpresaEmpresa_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALNOME") == 0 )
				{
					AV39TFEmpresaFilialNome = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALNOME_SEL") == 0 )
				{
					AV40TFEmpresaFilialNome_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALCIDADE") == 0 )
				{
					AV41TFEmpresaFilialCidade = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALCIDADE_SEL") == 0 )
				{
					AV42TFEmpresaFilialCidade_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALURL") == 0 )
				{
					AV43TFEmpresaFilialUrl = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALURL_SEL") == 0 )
				{
					AV44TFEmpresaFilialUrl_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALHOST") == 0 )
				{
					AV45TFEmpresaFilialHost = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALHOST_SEL") == 0 )
				{
					AV46TFEmpresaFilialHost_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIAPORT") == 0 )
				{
					// Both port bounds are parsed with "." as the decimal separator and cast to
					// int. For example, "8080" gives 8080 and "8080.9" gives 8080, because the
					// cast truncates.
					AV47TFEmpresaFiliaPort = (int)(NumberUtil.Val( AV23GridStateFilterValue.gxTpr_Value, "."));
					AV48TFEmpresaFiliaPort_To = (int)(NumberUtil.Val( AV23GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALBASEURL") == 0 )
				{
					AV49TFEmpresaFilialBaseUrl = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALBASEURL_SEL") == 0 )
				{
					AV50TFEmpresaFilialBaseUrl_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALTELEGRAM") == 0 )
				{
					AV51TFEmpresaFilialTelegram = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFEMPRESAFILIALTELEGRAM_SEL") == 0 )
				{
					AV52TFEmpresaFilialTelegram_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				AV79GXV3 = AV79GXV3+1;
			}
		}

		/// <summary>
		/// An empty hook that S161 calls for each record before the record's cells are written.
		/// </summary>
		protected void S172( )
		{
			/* 'DO DATA LINE' Routine */
		}

		/// <summary>
		/// An empty hook that S161 calls for each record after the record's cells are written.
		/// </summary>
		protected void S182( )
		{
			/* 'ADITIONAL CELL LOGIC' Routine */
		}

		/// <summary>
		/// Called on every exit path of executePrivate. Connections are closed only when this
		/// instance created its own context, and exitApplication runs last.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets every field to a fresh value so that a run starts with no filters, an empty
		/// document object and a new column selector. It must run before executePrivate, which both
		/// execute and executeSubmit ensure.
		/// </summary>
		public override void initialize( )
		{
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV55sdtSessao = new SdtsdtSessao(context);
			AV11ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			AV19FilterFullText = "";
			AV35TFEmpresaFilialCod_Sel = "";
			AV34TFEmpresaFilialCod = "";
			AV37TFEmpresaEmpresa_Sels = new GxSimpleCollection<short>();
			AV40TFEmpresaFilialNome_Sel = "";
			AV39TFEmpresaFilialNome = "";
			AV42TFEmpresaFilialCidade_Sel = "";
			AV41TFEmpresaFilialCidade = "";
			AV44TFEmpresaFilialUrl_Sel = "";
			AV43TFEmpresaFilialUrl = "";
			AV46TFEmpresaFilialHost_Sel = "";
			AV45TFEmpresaFilialHost = "";
			AV50TFEmpresaFilialBaseUrl_Sel = "";
			AV49TFEmpresaFilialBaseUrl = "";
			AV52TFEmpresaFilialTelegram_Sel = "";
			AV51TFEmpresaFilialTelegram = "";
			AV20Session = context.GetSession();
			AV26ColumnsSelectorXML = "";
			AV24ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV54ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV61Empresafilialwwds_1_filterfulltext = "";
			AV62Empresafilialwwds_2_tfempresafilialcod = "";
			AV63Empresafilialwwds_3_tfempresafilialcod_sel = "";
			AV64Empresafilialwwds_4_tfempresaempresa_sels = new GxSimpleCollection<short>();
			AV65Empresafilialwwds_5_tfempresafilialnome = "";
			AV66Empresafilialwwds_6_tfempresafilialnome_sel = "";
			AV67Empresafilialwwds_7_tfempresafilialcidade = "";
			AV68Empresafilialwwds_8_tfempresafilialcidade_sel = "";
			AV69Empresafilialwwds_9_tfempresafilialurl = "";
			AV70Empresafilialwwds_10_tfempresafilialurl_sel = "";
			AV71Empresafilialwwds_11_tfempresafilialhost = "";
			AV72Empresafilialwwds_12_tfempresafilialhost_sel = "";
			AV75Empresafilialwwds_15_tfempresafilialbaseurl = "";
			AV76Empresafilialwwds_16_tfempresafilialbaseurl_sel = "";
			AV77Empresafilialwwds_17_tfempresafilialtelegram = "";
			AV78Empresafilialwwds_18_tfempresafilialtelegram_sel = "";
			scmdbuf = "";
			lV61Empresafilialwwds_1_filterfulltext = "";
			lV62Empresafilialwwds_2_tfempresafilialcod = "";
			lV65Empresafilialwwds_5_tfempresafilialnome = "";
			lV67Empresafilialwwds_7_tfempresafilialcidade = "";
			lV69Empresafilialwwds_9_tfempresafilialurl = "";
			lV71Empresafilialwwds_11_tfempresafilialhost = "";
			lV75Empresafilialwwds_15_tfempresafilialbaseurl = "";
			lV77Empresafilialwwds_17_tfempresafilialtelegram = "";
			A3EmpresaFilialCod = "";
			A21EmpresaFilialNome = "";
			A30EmpresaFilialCidade = "";
			A29EmpresaFilialUrl = "";
			A26EmpresaFilialHost = "";
			A28EmpresaFilialBaseUrl = "";
			A31EmpresaFilialTelegram = "";
			// Each P00642 array is a one-element buffer. The data provider fills index 0 with the
			// current row, and the read loop copies it from there into the matching A field.
			P00642_A31EmpresaFilialTelegram = new string[] {""} ;
			P00642_A28EmpresaFilialBaseUrl = new string[] {""} ;
			P00642_A27EmpresaFiliaPort = new int[1] ;
			P00642_A26EmpresaFilialHost = new string[] {""} ;
			P00642_A29EmpresaFilialUrl = new string[] {""} ;
			P00642_A30EmpresaFilialCidade = new string[] {""} ;
			P00642_A21EmpresaFilialNome = new string[] {""} ;
			P00642_A3EmpresaFilialCod = new string[] {""} ;
			P00642_A22EmpresaEmpresa = new short[1] ;
			AV27UserCustomValue = "";
			AV25ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV22GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV23GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			AV36TFEmpresaEmpresa_SelsJson = "";
			// The buffers are registered as cursor 0's result columns in this exact order,
			// matching the columns of P00642. If they get out of step, values end up in the wrong
			// fields.
			pr_default = new DataStoreProvider(context, new empresafilialwwexport__default(),
				new Object[][] {
					new Object[] {
					P00642_A31EmpresaFilialTelegram, P00642_A28EmpresaFilialBaseUrl, P00642_A27EmpresaFiliaPort, P00642_A26EmpresaFilialHost, P00642_A29EmpresaFilialUrl, P00642_A30EmpresaFilialCidade, P00642_A21EmpresaFilialNome, P00642_A3EmpresaFilialCod, P00642_A22EmpresaEmpresa
					}
				}
			);
			// Clears any error left in the context before the run begins.
			context.Gx_err = 0;
		}

		private short AV38TFEmpresaEmpresa_Sel ;
		private short GXt_int2 ;
		private short A22EmpresaEmpresa ;
		private short AV17OrderedBy ;
		/// <summary>
		/// The shared row cursor. S131 moves it through the filter rows, S141 writes the header on
		/// it, and S161 advances it once for each record.
		/// </summary>
		private int AV14CellRow ;
		private int AV15FirstColumn ;
		private int AV16Random ;
		private int AV58GXV1 ;
		private int AV47TFEmpresaFiliaPort ;
		private int AV48TFEmpresaFiliaPort_To ;
		private int AV59GXV2 ;
		private int AV73Empresafilialwwds_13_tfempresafiliaport ;
		private int AV74Empresafilialwwds_14_tfempresafiliaport_to ;
		private int AV64Empresafilialwwds_4_tfempresaempresa_sels_Count ;
		private int A27EmpresaFiliaPort ;
		private int AV79GXV3 ;
		private long AV53i ;
		/// <summary>
		/// The offset of the next visible column from AV15FirstColumn, counted from zero on the
		/// header row and again on each data row.
		/// </summary>
		private long AV31VisibleColumnCount ;
		private string AV35TFEmpresaFilialCod_Sel ;
		private string AV34TFEmpresaFilialCod ;
		private string AV40TFEmpresaFilialNome_Sel ;
		private string AV39TFEmpresaFilialNome ;
		private string AV42TFEmpresaFilialCidade_Sel ;
		private string AV41TFEmpresaFilialCidade ;
		private string AV50TFEmpresaFilialBaseUrl_Sel ;
		private string AV49TFEmpresaFilialBaseUrl ;
		private string AV52TFEmpresaFilialTelegram_Sel ;
		private string AV51TFEmpresaFilialTelegram ;
		private string AV62Empresafilialwwds_2_tfempresafilialcod ;
		private string AV63Empresafilialwwds_3_tfempresafilialcod_sel ;
		private string AV65Empresafilialwwds_5_tfempresafilialnome ;
		private string AV66Empresafilialwwds_6_tfempresafilialnome_sel ;
		private string AV67Empresafilialwwds_7_tfempresafilialcidade ;
		private string AV68Empresafilialwwds_8_tfempresafilialcidade_sel ;
		private string AV75Empresafilialwwds_15_tfempresafilialbaseurl ;
		private string AV76Empresafilialwwds_16_tfempresafilialbaseurl_sel ;
		private string AV77Empresafilialwwds_17_tfempresafilialtelegram ;
		private string AV78Empresafilialwwds_18_tfempresafilialtelegram_sel ;
		private string scmdbuf ;
		private string lV62Empresafilialwwds_2_tfempresafilialcod ;
		private string lV65Empresafilialwwds_5_tfempresafilialnome ;
		private string lV67Empresafilialwwds_7_tfempresafilialcidade ;
		private string lV75Empresafilialwwds_15_tfempresafilialbaseurl ;
		private string lV77Empresafilialwwds_17_tfempresafilialtelegram ;
		private string A3EmpresaFilialCod ;
		private string A21EmpresaFilialNome ;
		private string A30EmpresaFilialCidade ;
		private string A28EmpresaFilialBaseUrl ;
		private string A31EmpresaFilialTelegram ;
		/// <summary>
		/// Set only by S121. Every caller checks it after a step and stops the run when it is true.
		/// </summary>
		private bool returnInSub ;
		private bool AV18OrderedDsc ;
		private string AV26ColumnsSelectorXML ;
		private string AV27UserCustomValue ;
		private string AV36TFEmpresaEmpresa_SelsJson ;
		private string AV13ErrorMessage ;
		private string AV12Filename ;
		private string AV19FilterFullText ;
		private string AV44TFEmpresaFilialUrl_Sel ;
		private string AV43TFEmpresaFilialUrl ;
		private string AV46TFEmpresaFilialHost_Sel ;
		private string AV45TFEmpresaFilialHost ;
		private string AV61Empresafilialwwds_1_filterfulltext ;
		private string AV69Empresafilialwwds_9_tfempresafilialurl ;
		private string AV70Empresafilialwwds_10_tfempresafilialurl_sel ;
		private string AV71Empresafilialwwds_11_tfempresafilialhost ;
		private string AV72Empresafilialwwds_12_tfempresafilialhost_sel ;
		private string lV61Empresafilialwwds_1_filterfulltext ;
		private string lV69Empresafilialwwds_9_tfempresafilialurl ;
		private string lV71Empresafilialwwds_11_tfempresafilialhost ;
		private string A29EmpresaFilialUrl ;
		private string A26EmpresaFilialHost ;
		private GxSimpleCollection<short> AV37TFEmpresaEmpresa_Sels ;
		private GxSimpleCollection<short> AV64Empresafilialwwds_4_tfempresaempresa_sels ;
		private IGxSession AV20Session ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Bound to cursor 0 (P00642) in initialize, and used by S161 for dynParam, execute,
		/// readNext and close.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00642_A31EmpresaFilialTelegram ;
		private string[] P00642_A28EmpresaFilialBaseUrl ;
		private int[] P00642_A27EmpresaFiliaPort ;
		private string[] P00642_A26EmpresaFilialHost ;
		private string[] P00642_A29EmpresaFilialUrl ;
		private string[] P00642_A30EmpresaFilialCidade ;
		private string[] P00642_A21EmpresaFilialNome ;
		private string[] P00642_A3EmpresaFilialCod ;
		private short[] P00642_A22EmpresaEmpresa ;
		private string aP0_Filename ;
		private string aP1_ErrorMessage ;
		/// <summary>
		/// The document is opened in S111, cleared, filled by the export steps, and closed either
		/// in S191 or in S121 when an error is found.
		/// </summary>
		private GeneXus.Office.ExcelDocumentI AV11ExcelDocument ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV22GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV23GridStateFilterValue ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV24ColumnsSelector ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV25ColumnsSelectorAux ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV54ColumnsSelector_Column ;
		private SdtsdtSessao AV55sdtSessao ;
	}

}
