/*
 * Lists EmpresaFilial rows in a paged grid with full-text and per-column filters, sorting, a
 * column selector and saved filters. Each request runs Start, which sets defaults and, on a GET,
 * loads the saved grid state. Then the posted event runs, and its handlers change the order,
 * filter, page-size or page fields. RF1X2 follows: it runs Refresh, reads one page of rows through
 * cursor H001X2, calls Grid.Load for each row and renders the page. Order, filters and paging
 * survive between requests in the hidden fields written by SendCloseFormHiddens and in the grid
 * state that S142 saves and S122 reads.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class empresafilialww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as the page requested directly, so it builds its own context and data stores; IsMain
      /// set to true makes cleanup close the connections.
      /// </summary>
      public empresafilialww( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Runs inside a caller's context, shares it and leaves its connections open.
      /// </summary>
      public empresafilialww( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Start, then the posted event (its inputs read from the form), then Refresh with the grid's
      /// rows and the rest of the page, unless an event redirected.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         InitializeDynEvents();
         init_default_properties( ) ;
         PA1X2( ) ;
         START1X2( ) ;
         // START1X2 runs on every request, so Start's defaults are set before a posted event
         // changes them.
         if ( context.Redirected == null )
         {
            dispatchEvent();
            // A changed full-text filter starts again from the first page.
            if ( isPostBack( ) && ( StringUtil.StrCmp(cgiGet( "GXH_vFILTERFULLTEXT"), AV16FilterFullText) != 0 ) )
            {
               // The previous response wrote its search text as GXH_vFILTERFULLTEXT, so a
               // different current value means the old page offset no longer fits the new result.
               GRID_nFirstRecordOnPage = 0;
            }
         }
         if ( context.Redirected == null )
         {
            // When a handler redirected, the grid is neither queried nor rendered.
            RF1X2( ) ;
            WE1X2( ) ;
         }
         cleanup();
      }

      protected void createObjects( )
      {
         cmbEmpresaEmpresa = new GXCombobox();
      }

      protected void PA1X2( )
      {
         init_web_controls( ) ;
         before_start_formulas( ) ;
      }

      protected void START1X2( )
      {
         // wbLoad false lets WB1X0 write the page top once in this request, and wbEnd stays 0
         // until RF1X2 sets it to 45 after the rows.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         /* Execute Start event */
         E191X2 ();
      }

      protected void E191X2( )
      {
         /* Start Routine */
         new getsessaoweb(context ).execute( out  AV91sdtSessao) ;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         // Ten rows per page is the default, and the pagination bar starts on the same value.
         subGrid_Rows = 10;
         Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
         Form.Caption = "Filiais";
         // The five Ddo_grid strings hold nine pipe-separated slots in one column order, which
         // S132 and WB1X0 also follow. An empty slot turns a feature off for that column: the port
         // has no data list and the company has no typed-text filter. Instead, the company offers
         // the fixed values 1 to 3 that match the combobox.
         Ddo_grid_Caption = "Filial Cod|Empresa|Filial Nome|Cidade|Filial Url|Filial Host|Filia Port|Base Url|Filial Telegram";
         Ddo_grid_Columnids = "1:EmpresaFilialCod|2:EmpresaEmpresa|3:EmpresaFilialNome|4:EmpresaFilialCidade|5:EmpresaFilialUrl|6:EmpresaFilialHost|7:EmpresaFiliaPort|8:EmpresaFilialBaseUrl|9:EmpresaFilialTelegram";
         Ddo_grid_Datalisttype = "Dynamic|FixedValues|Dynamic|Dynamic|Dynamic|Dynamic||Dynamic|Dynamic";
         Ddo_grid_Datalistfixedvalues = "|1:EMPRESA A,2:EMPRESA B,3:EMPRESA C|||||||";
         // Numeric for the port matches the from/to range that E141X2 reads for that column.
         Ddo_grid_Filtertype = "Character||Character|Character|Character|Character|Numeric|Character|Character";
         Ddo_managefilters_Caption = "Filtros";
         // The default order is column 1 ascending, and S122 replaces it only with a nonzero saved
         // order.
         AV13OrderedBy = 1;
         AV14OrderedDsc = false;
         // On a GET the order and the filters come from the saved state; on a postback they arrive
         // with the posted fields.
         if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
         {
            /* Execute user subroutine: 'LOADGRIDSTATE' */
            S122 ();
         }
      }

      /// <summary>
      /// Saves the grid state, builds the columns, the current page and the page count.
      /// </summary>
      protected void E201X2( )
      {
         /* Refresh Routine */
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S142 ();
         /* Execute user subroutine: 'INITIALIZECOLUMNSELECTOR' */
         S132 ();
         // The saved filter names fill the manage-filters menu that WB1X0 renders.
         new GeneXus.Programs.wwpbaseobjects.loadmanagefiltersstate(context ).execute( "EmpresaFilialWWFilters", out  AV43ManageFiltersData) ;
         // The current page and the page count feed the pagination bar written at the end of
         // WB1X0.
         AV83GridCurrentPage = subGrid_fnc_Currentpage( );
         AV84GridPageCount = subGrid_fnc_Pagecount( );
      }

      /// <summary>
      /// Runs once per row, after RF1X2 has copied that row into the A fields.
      /// </summary>
      protected void E211X2( )
      {
         /* Grid_Load Routine */
         AV85Update = "Modifica";
         // The links carry the mode and then the trimmed code, which is the order in which
         // empresafilial reads its address parameters.
         edtavUpdate_Link = formatLink("empresafilial.aspx", new string[] {"UPD", StringUtil.RTrim(A3EmpresaFilialCod)});
         AV87Delete = "Eliminar";
         edtavDelete_Link = formatLink("empresafilial.aspx", new string[] {"DLT", StringUtil.RTrim(A3EmpresaFilialCod)});
         // The URL cell links to the row's stored URL and opens it in a new tab.
         edtEmpresaFilialUrl_Linktarget = "_blank";
         edtEmpresaFilialUrl_Link = A29EmpresaFilialUrl;
         /* Load Method */
         sendrow_452( ) ;
      }

      protected void E121X2( )
      {
         /* Gridpaginationbar_Changepage Routine */
         if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
         {
            subgrid_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
         {
            subgrid_nextpage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "First") == 0 )
         {
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Last") == 0 )
         {
            subgrid_lastpage( ) ;
         }
         else
         {
            // Anything other than the four keywords is taken as a page number in text; for
            // example, "3" is parsed by Val to 3 and passed to subgrid_gotopage.
            AV15PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV15PageToGo) ;
         }
      }

      protected void E131X2( )
      {
         /* Gridpaginationbar_Changerowsperpage Routine */
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         // A new page size returns to the first page, because the old offset counted pages of the
         // old size.
         subgrid_firstpage( ) ;
      }

      protected void E141X2( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
         {
            // The selected value is parsed as a number into AV13OrderedBy, and the key alone
            // decides the direction. For example, <#OrderDSC#> with "3" gives order 3 descending,
            // which WB1X0 shows back as "3:DSC".
            AV13OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            AV14OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? true : false);
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // Text columns keep both the typed text and a chosen value. The company keeps its
            // selection as JSON text and as a parsed collection, and the port keeps a from/to
            // range read from two text boxes.
            switch ( Ddo_grid_Selectedcolumn )
            {
               case "EmpresaFilialCod" : AV46TFEmpresaFilialCod = Ddo_grid_Filteredtext_get; AV47TFEmpresaFilialCod_Sel = Ddo_grid_Selectedvalue_get; break;
               case "EmpresaEmpresa" : AV50TFEmpresaEmpresa_SelsJson = Ddo_grid_Selectedvalue_get; AV51TFEmpresaEmpresa_Sels.FromJSonString(AV50TFEmpresaEmpresa_SelsJson, null); break;
               case "EmpresaFilialNome" : AV54TFEmpresaFilialNome = Ddo_grid_Filteredtext_get; AV55TFEmpresaFilialNome_Sel = Ddo_grid_Selectedvalue_get; break;
               case "EmpresaFilialCidade" : AV58TFEmpresaFilialCidade = Ddo_grid_Filteredtext_get; AV59TFEmpresaFilialCidade_Sel = Ddo_grid_Selectedvalue_get; break;
               case "EmpresaFilialUrl" : AV62TFEmpresaFilialUrl = Ddo_grid_Filteredtext_get; AV63TFEmpresaFilialUrl_Sel = Ddo_grid_Selectedvalue_get; break;
               case "EmpresaFilialHost" : AV66TFEmpresaFilialHost = Ddo_grid_Filteredtext_get; AV67TFEmpresaFilialHost_Sel = Ddo_grid_Selectedvalue_get; break;
               case "EmpresaFiliaPort" :
                  AV70TFEmpresaFiliaPort = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
                  AV71TFEmpresaFiliaPort_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
                  break;
               case "EmpresaFilialBaseUrl" : AV74TFEmpresaFilialBaseUrl = Ddo_grid_Filteredtext_get; AV75TFEmpresaFilialBaseUrl_Sel = Ddo_grid_Selectedvalue_get; break;
               case "EmpresaFilialTelegram" : AV78TFEmpresaFilialTelegram = Ddo_grid_Filteredtext_get; AV79TFEmpresaFilialTelegram_Sel = Ddo_grid_Selectedvalue_get; break;
            }
            // Any filter change, even one for a column name not listed, restarts at the first
            // page.
            subgrid_firstpage( ) ;
         }
      }

      protected void E151X2( )
      {
         /* Ddo_gridcolumnsselector_Oncolumnschanged Routine */
         AV19ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         // The posted selection is parsed from JSON. An empty value is saved as an empty string,
         // which S132 treats as no saved choice, so all nine columns show again.
         AV31ColumnsSelector.FromJSonString(AV19ColumnsSelectorXML, null);
         new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute( "EmpresaFilialWWColumnsSelector", (String.IsNullOrEmpty(StringUtil.RTrim( AV19ColumnsSelectorXML)) ? "" : AV31ColumnsSelector.ToXml("WWPColumnsSelector", "PelneTra"))) ;
      }

      protected void E161X2( )
      {
         /* 'DoInsert' Routine */
         AV9TrnContext = new SdtWWPTransactionContext(context);
         // The transaction context, with this list as caller, is stored in the session under
         // TrnContext before the form opens in INS mode with an empty code.
         AV9TrnContext.gxTpr_Callerobject = AV94Pgmname;
         AV9TrnContext.gxTpr_Callerurl = "empresafilialww.aspx";
         AV9TrnContext.gxTpr_Transactionname = "EmpresaFilial";
         AV38Session.Set("TrnContext", AV9TrnContext.ToXml("WWPTransactionContext", "PelneTra"));
         CallWebObject(formatLink("empresafilial.aspx", new string[] {"INS", ""}) );
      }

      protected void E111X2( )
      {
         /* Ddo_managefilters_Onoptionclicked Routine */
         if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Clean#>") == 0 )
         {
            /* Execute user subroutine: 'CLEANFILTERS' */
            S152 ();
            /* Execute user subroutine: 'SAVEGRIDSTATE' */
            S142 ();
            // Clean empties every filter and saves the empty state before returning to the first
            // page.
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Save#>") == 0 )
         {
            /* Execute user subroutine: 'SAVEGRIDSTATE' */
            S142 ();
            // The state is saved first, so the save-as page finds the current filters under the
            // program name plus GridState; the third parameter is the page to come back to.
            CallWebObject(formatLink("wwpbaseobjects.savefilteras.aspx", new string[] {"EmpresaFilialWWFilters", AV94Pgmname+"GridState", "empresafilialww.aspx"}) );
         }
         else
         {
            new GeneXus.Programs.wwpbaseobjects.getfilterbyname(context ).execute( "EmpresaFilialWWFilters", Ddo_managefilters_Activeeventkey, out  AV40ManageFiltersXml) ;
            // An empty result means no saved filter has that name any more.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV40ManageFiltersXml)) )
            {
               GX_msglist.addItem("O filtro selecionado não existe mais.");
            }
            else
            {
               /* Execute user subroutine: 'CLEANFILTERS' */
               S152 ();
               // The chosen filter becomes the grid state, and S122 then reads it back into the
               // order and filter fields.
               new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute( AV94Pgmname+"GridState", AV40ManageFiltersXml) ;
               /* Execute user subroutine: 'LOADGRIDSTATE' */
               S122 ();
               subgrid_firstpage( ) ;
            }
         }
      }

      /// <summary>
      /// Sets every filter back to empty. The company collection and its JSON text are both cleared
      /// so they stay in step, and a port range of 0 to 0 means no port filter, which S142 stores
      /// as nothing.
      /// </summary>
      protected void S152( )
      {
         /* 'CLEANFILTERS' Routine */
         AV16FilterFullText = "";
         AV46TFEmpresaFilialCod = ""; AV47TFEmpresaFilialCod_Sel = ""; AV51TFEmpresaEmpresa_Sels.Clear(); AV50TFEmpresaEmpresa_SelsJson = "";
         AV54TFEmpresaFilialNome = ""; AV55TFEmpresaFilialNome_Sel = ""; AV58TFEmpresaFilialCidade = ""; AV59TFEmpresaFilialCidade_Sel = "";
         AV62TFEmpresaFilialUrl = ""; AV63TFEmpresaFilialUrl_Sel = ""; AV66TFEmpresaFilialHost = ""; AV67TFEmpresaFilialHost_Sel = "";
         AV70TFEmpresaFiliaPort = 0; AV71TFEmpresaFiliaPort_To = 0; AV74TFEmpresaFilialBaseUrl = ""; AV75TFEmpresaFilialBaseUrl_Sel = "";
         AV78TFEmpresaFilialTelegram = ""; AV79TFEmpresaFilialTelegram_Sel = "";
      }

      protected void S122( )
      {
         /* 'LOADGRIDSTATE' Routine */
         if ( StringUtil.StrCmp(AV38Session.Get(AV94Pgmname+"GridState"), "") == 0 )
         {
            AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV94Pgmname+"GridState"), null, "WWPGridState", "PelneTra");
         }
         else
         {
            AV11GridState.FromXml(AV38Session.Get(AV94Pgmname+"GridState"), null, "WWPGridState", "PelneTra");
         }
         // A state whose order is 0 keeps the current order.
         if ( AV11GridState.gxTpr_Orderedby != 0 )
         {
            AV13OrderedBy = AV11GridState.gxTpr_Orderedby;
            AV14OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         }
         /* Execute user subroutine: 'CLEANFILTERS' */
         S152 ();
         // S152 has just emptied every filter, so filters absent from the state stay empty; names
         // not listed below are ignored.
         foreach ( SdtWWPGridState_FilterValue AV12GridStateFilterValue in AV11GridState.gxTpr_Filtervalues )
         {
            string v = AV12GridStateFilterValue.gxTpr_Value;
            switch ( AV12GridStateFilterValue.gxTpr_Name )
            {
               case "FILTERFULLTEXT" : AV16FilterFullText = v; break;
               case "TFEMPRESAFILIALCOD" : AV46TFEmpresaFilialCod = v; break;
               case "TFEMPRESAFILIALCOD_SEL" : AV47TFEmpresaFilialCod_Sel = v; break;
               // The company selection is kept twice, as the JSON text and as the parsed
               // collection.
               case "TFEMPRESAEMPRESA_SEL" : AV50TFEmpresaEmpresa_SelsJson = v; AV51TFEmpresaEmpresa_Sels.FromJSonString(v, null); break;
               case "TFEMPRESAFILIALNOME" : AV54TFEmpresaFilialNome = v; break;
               case "TFEMPRESAFILIALNOME_SEL" : AV55TFEmpresaFilialNome_Sel = v; break;
               case "TFEMPRESAFILIALCIDADE" : AV58TFEmpresaFilialCidade = v; break;
               case "TFEMPRESAFILIALCIDADE_SEL" : AV59TFEmpresaFilialCidade_Sel = v; break;
               case "TFEMPRESAFILIALURL" : AV62TFEmpresaFilialUrl = v; break;
               case "TFEMPRESAFILIALURL_SEL" : AV63TFEmpresaFilialUrl_Sel = v; break;
               case "TFEMPRESAFILIALHOST" : AV66TFEmpresaFilialHost = v; break;
               case "TFEMPRESAFILIALHOST_SEL" : AV67TFEmpresaFilialHost_Sel = v; break;
               case "TFEMPRESAFILIAPORT" :
                  // The value is the port range's lower bound and Valueto its upper bound.
                  AV70TFEmpresaFiliaPort = (int)(NumberUtil.Val( v, "."));
                  AV71TFEmpresaFiliaPort_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
                  break;
               case "TFEMPRESAFILIALBASEURL" : AV74TFEmpresaFilialBaseUrl = v; break;
               case "TFEMPRESAFILIALBASEURL_SEL" : AV75TFEmpresaFilialBaseUrl_Sel = v; break;
               case "TFEMPRESAFILIALTELEGRAM" : AV78TFEmpresaFilialTelegram = v; break;
               case "TFEMPRESAFILIALTELEGRAM_SEL" : AV79TFEmpresaFilialTelegram_Sel = v; break;
            }
         }
      }

      /// <summary>
      /// Keeps order and filters, under the names that the export reads, in the session and as the
      /// user's persisted value.
      /// </summary>
      protected void S142( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         // Order and filters are all the grid state holds, so it is written anew, not read first.
         AV11GridState.gxTpr_Orderedby = AV13OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV14OrderedDsc;
         // Clearing the list first means a filter emptied since the last save leaves no entry.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // An empty company selection becomes empty text and is left out below; otherwise its JSON
         // text is stored.
         AV50TFEmpresaEmpresa_SelsJson = ((AV51TFEmpresaEmpresa_Sels.Count == 0) ? "" : AV51TFEmpresaEmpresa_Sels.ToJSonString());
         // Names sit at even positions, each followed by its value. The port entry is empty only
         // when both bounds are 0. For example, 0 to 8080 gives value "0" with Valueto "8080",
         // while 0 to 0 drops the entry.
         string[] GXv_filters = new string[] {
            "FILTERFULLTEXT", AV16FilterFullText, "TFEMPRESAFILIALCOD", AV46TFEmpresaFilialCod, "TFEMPRESAFILIALCOD_SEL", AV47TFEmpresaFilialCod_Sel,
            "TFEMPRESAEMPRESA_SEL", AV50TFEmpresaEmpresa_SelsJson, "TFEMPRESAFILIALNOME", AV54TFEmpresaFilialNome, "TFEMPRESAFILIALNOME_SEL", AV55TFEmpresaFilialNome_Sel,
            "TFEMPRESAFILIALCIDADE", AV58TFEmpresaFilialCidade, "TFEMPRESAFILIALCIDADE_SEL", AV59TFEmpresaFilialCidade_Sel,
            "TFEMPRESAFILIALURL", AV62TFEmpresaFilialUrl, "TFEMPRESAFILIALURL_SEL", AV63TFEmpresaFilialUrl_Sel,
            "TFEMPRESAFILIALHOST", AV66TFEmpresaFilialHost, "TFEMPRESAFILIALHOST_SEL", AV67TFEmpresaFilialHost_Sel,
            "TFEMPRESAFILIAPORT", (((0==AV70TFEmpresaFiliaPort)&&(0==AV71TFEmpresaFiliaPort_To)) ? "" : StringUtil.LTrimStr( AV70TFEmpresaFiliaPort, 5, 0)),
            "TFEMPRESAFILIALBASEURL", AV74TFEmpresaFilialBaseUrl, "TFEMPRESAFILIALBASEURL_SEL", AV75TFEmpresaFilialBaseUrl_Sel,
            "TFEMPRESAFILIALTELEGRAM", AV78TFEmpresaFilialTelegram, "TFEMPRESAFILIALTELEGRAM_SEL", AV79TFEmpresaFilialTelegram_Sel };
         // i steps by two over the pairs, and values that are blank after RTrim are skipped, so
         // only active filters are stored.
         for ( int i = 0 ; i < GXv_filters.Length ; i += 2 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( GXv_filters[i+1])) )
            {
               AV12GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
               AV12GridStateFilterValue.gxTpr_Name = GXv_filters[i];
               AV12GridStateFilterValue.gxTpr_Value = GXv_filters[i+1];
               if ( StringUtil.StrCmp(GXv_filters[i], "TFEMPRESAFILIAPORT") == 0 )
               {
                  AV12GridStateFilterValue.gxTpr_Valueto = StringUtil.LTrimStr( AV71TFEmpresaFiliaPort_To, 5, 0);
               }
               AV11GridState.gxTpr_Filtervalues.Add(AV12GridStateFilterValue);
            }
         }
         // Saved under the program name plus GridState, the key that S122 and the save-as page
         // also use.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute( AV94Pgmname+"GridState", AV11GridState.ToXml("WWPGridState", "PelneTra")) ;
      }

      /// <summary>
      /// The nine columns in the export's order, with the user's saved visibility, and the grid's
      /// columns shown or hidden by them.
      /// </summary>
      protected void S132( )
      {
         /* 'INITIALIZECOLUMNSELECTOR' Routine */
         AV31ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // Each caption becomes one column, visible, in caption order.
         foreach ( string GXv_title in Ddo_grid_Caption.Split('|') )
         {
            new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV31ColumnsSelector, GXv_title, true) ;
         }
         // A saved choice is merged into the nine fresh columns; when none is saved, all columns
         // stay visible.
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "EmpresaFilialWWColumnsSelector", out  AV26UserCustomValue) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26UserCustomValue)) )
         {
            AV32ColumnsSelectorAux.FromXml(AV26UserCustomValue, null, "WWPColumnsSelector", "PelneTra");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV32ColumnsSelectorAux, ref  AV31ColumnsSelector) ;
         }
         // Items 1 to 9 follow the caption order, so this mapping, the captions and the visibility
         // array in WB1X0 must stay aligned when a column is added.
         edtEmpresaFilialCod_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible ? 1 : 0);
         cmbEmpresaEmpresa.Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible ? 1 : 0);
         edtEmpresaFilialNome_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible ? 1 : 0);
         edtEmpresaFilialCidade_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible ? 1 : 0);
         edtEmpresaFilialUrl_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible ? 1 : 0);
         edtEmpresaFilialHost_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible ? 1 : 0);
         edtEmpresaFiliaPort_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible ? 1 : 0);
         edtEmpresaFilialBaseUrl_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible ? 1 : 0);
         edtEmpresaFilialTelegram_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible ? 1 : 0);
      }

      /// <summary>
      /// Rounds up. For example, 25 records at 10 per page give 25 % 10 = 5, so Int(2.5) + 1 = 3
      /// pages; 20 records give exactly 2, and no records give 0.
      /// </summary>
      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( GRID_nRecordCount % subGrid_fnc_Recordsperpage( ) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Takes the whole grid state as parameters and copies it over the fields of the same names
      /// before refreshing, so the grid can be redrawn from values the caller supplies.
      /// </summary>
      protected void gxgrGrid_refresh( int subGrid_Rows ,
                                       string AV16FilterFullText ,
                                       short AV39ManageFiltersExecutionStep ,
                                       SdtWWPColumnsSelector AV31ColumnsSelector ,
                                       string AV46TFEmpresaFilialCod , string AV47TFEmpresaFilialCod_Sel ,
                                       GxSimpleCollection<short> AV51TFEmpresaEmpresa_Sels ,
                                       string AV54TFEmpresaFilialNome , string AV55TFEmpresaFilialNome_Sel ,
                                       string AV58TFEmpresaFilialCidade , string AV59TFEmpresaFilialCidade_Sel ,
                                       string AV62TFEmpresaFilialUrl , string AV63TFEmpresaFilialUrl_Sel ,
                                       string AV66TFEmpresaFilialHost , string AV67TFEmpresaFilialHost_Sel ,
                                       int AV70TFEmpresaFiliaPort , int AV71TFEmpresaFiliaPort_To ,
                                       string AV74TFEmpresaFilialBaseUrl , string AV75TFEmpresaFilialBaseUrl_Sel ,
                                       string AV78TFEmpresaFilialTelegram , string AV79TFEmpresaFilialTelegram_Sel ,
                                       string AV94Pgmname ,
                                       short AV13OrderedBy ,
                                       bool AV14OrderedDsc )
      {
         this.subGrid_Rows = subGrid_Rows; this.AV16FilterFullText = AV16FilterFullText; this.AV39ManageFiltersExecutionStep = AV39ManageFiltersExecutionStep;
         this.AV31ColumnsSelector = AV31ColumnsSelector; this.AV46TFEmpresaFilialCod = AV46TFEmpresaFilialCod; this.AV47TFEmpresaFilialCod_Sel = AV47TFEmpresaFilialCod_Sel;
         this.AV51TFEmpresaEmpresa_Sels = AV51TFEmpresaEmpresa_Sels; this.AV54TFEmpresaFilialNome = AV54TFEmpresaFilialNome; this.AV55TFEmpresaFilialNome_Sel = AV55TFEmpresaFilialNome_Sel;
         this.AV58TFEmpresaFilialCidade = AV58TFEmpresaFilialCidade; this.AV59TFEmpresaFilialCidade_Sel = AV59TFEmpresaFilialCidade_Sel;
         this.AV62TFEmpresaFilialUrl = AV62TFEmpresaFilialUrl; this.AV63TFEmpresaFilialUrl_Sel = AV63TFEmpresaFilialUrl_Sel;
         this.AV66TFEmpresaFilialHost = AV66TFEmpresaFilialHost; this.AV67TFEmpresaFilialHost_Sel = AV67TFEmpresaFilialHost_Sel;
         this.AV70TFEmpresaFiliaPort = AV70TFEmpresaFiliaPort; this.AV71TFEmpresaFiliaPort_To = AV71TFEmpresaFiliaPort_To;
         this.AV74TFEmpresaFilialBaseUrl = AV74TFEmpresaFilialBaseUrl; this.AV75TFEmpresaFilialBaseUrl_Sel = AV75TFEmpresaFilialBaseUrl_Sel;
         this.AV78TFEmpresaFilialTelegram = AV78TFEmpresaFilialTelegram; this.AV79TFEmpresaFilialTelegram_Sel = AV79TFEmpresaFilialTelegram_Sel;
         this.AV94Pgmname = AV94Pgmname; this.AV13OrderedBy = AV13OrderedBy; this.AV14OrderedDsc = AV14OrderedDsc;
         RF1X2( ) ;
      }

      /// <summary>
      /// Refresh: the Refresh event, then one page of rows (plus one, to know the end), each through
      /// the Load event, then the rest of the page.
      /// </summary>
      protected void RF1X2( )
      {
         /* Execute user event: Refresh (its page count also sets the cursor values below) */
         E201X2 ();
         bGXsfl_45_Refreshing = true;
         // The offset of the first row on the page, 0 on the first page; for example, an offset of
         // 20 starts at the 21st row.
         GXPagingFrom2 = (int)(GRID_nFirstRecordOnPage);
         // One row more than the page size is requested, for example 11 at 10 per page, so the
         // query shows whether another page follows. With 0 rows per page there is no upper limit,
         // and null is passed below.
         GXPagingTo2 = ((subGrid_Rows > 0) ? subGrid_fnc_Recordsperpage( )+1 : 0);
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A22EmpresaEmpresa , AV98Empresafilialwwds_4_tfempresaempresa_sels , AV95Empresafilialwwds_1_filterfulltext ,
                                              AV97Empresafilialwwds_3_tfempresafilialcod_sel , AV96Empresafilialwwds_2_tfempresafilialcod , AV98Empresafilialwwds_4_tfempresaempresa_sels.Count ,
                                              AV100Empresafilialwwds_6_tfempresafilialnome_sel , AV99Empresafilialwwds_5_tfempresafilialnome ,
                                              AV102Empresafilialwwds_8_tfempresafilialcidade_sel , AV101Empresafilialwwds_7_tfempresafilialcidade ,
                                              AV104Empresafilialwwds_10_tfempresafilialurl_sel , AV103Empresafilialwwds_9_tfempresafilialurl ,
                                              AV106Empresafilialwwds_12_tfempresafilialhost_sel , AV105Empresafilialwwds_11_tfempresafilialhost ,
                                              AV107Empresafilialwwds_13_tfempresafiliaport , AV108Empresafilialwwds_14_tfempresafiliaport_to ,
                                              AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel , AV109Empresafilialwwds_15_tfempresafilialbaseurl ,
                                              AV112Empresafilialwwds_18_tfempresafilialtelegram_sel , AV111Empresafilialwwds_17_tfempresafilialtelegram ,
                                              A3EmpresaFilialCod , A21EmpresaFilialNome , A30EmpresaFilialCidade , A29EmpresaFilialUrl , A26EmpresaFilialHost ,
                                              A27EmpresaFiliaPort , A28EmpresaFilialBaseUrl , A31EmpresaFilialTelegram , AV13OrderedBy , AV14OrderedDsc } ,
                                              new int[]{
                                              2, 7, 7, 7, 3, 7, 7, 7, 7, 7, 7, 7, 7, 3, 3, 7, 7, 7, 7, 7, 7, 7, 7, 7, 3, 7, 7, 2, 10
                                              }
         });
         /* Using cursor H001X2 */
         pr_default.execute(0, new Object[] {lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV96Empresafilialwwds_2_tfempresafilialcod, AV97Empresafilialwwds_3_tfempresafilialcod_sel, lV99Empresafilialwwds_5_tfempresafilialnome, AV100Empresafilialwwds_6_tfempresafilialnome_sel, lV101Empresafilialwwds_7_tfempresafilialcidade, AV102Empresafilialwwds_8_tfempresafilialcidade_sel, lV103Empresafilialwwds_9_tfempresafilialurl, AV104Empresafilialwwds_10_tfempresafilialurl_sel, lV105Empresafilialwwds_11_tfempresafilialhost, AV106Empresafilialwwds_12_tfempresafilialhost_sel, AV107Empresafilialwwds_13_tfempresafiliaport, AV108Empresafilialwwds_14_tfempresafiliaport_to, lV109Empresafilialwwds_15_tfempresafilialbaseurl, AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel, lV111Empresafilialwwds_17_tfempresafilialtelegram, AV112Empresafilialwwds_18_tfempresafilialtelegram_sel, GXPagingFrom2, ((GXPagingTo2 > 0) ? (object)GXPagingTo2 : null)});
         // The row index starts at 1, and its four-digit text, "0001" for row 1, suffixes each
         // row's control names.
         nGXsfl_45_idx = 1;
         sGXsfl_45_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_45_idx, 4, 0), 4, "0");
         SubsflControlProps_452( ) ;
         GRID_nEOF = 0;
         // The loop stops at the end of the rows or once the index passes the page size, so the
         // extra row fetched above is read but not loaded. With 0 rows per page, every row is
         // loaded.
         while ( ( pr_default.getStatus(0) != 101 ) && ( ( subGrid_Rows == 0 ) || ( nGXsfl_45_idx <= subGrid_fnc_Recordsperpage( ) ) ) )
         {
            // The row is copied into the A fields that E211X2 reads.
            A31EmpresaFilialTelegram = H001X2_A31EmpresaFilialTelegram[0];
            A28EmpresaFilialBaseUrl = H001X2_A28EmpresaFilialBaseUrl[0];
            A27EmpresaFiliaPort = H001X2_A27EmpresaFiliaPort[0];
            A26EmpresaFilialHost = H001X2_A26EmpresaFilialHost[0];
            A29EmpresaFilialUrl = H001X2_A29EmpresaFilialUrl[0];
            A30EmpresaFilialCidade = H001X2_A30EmpresaFilialCidade[0];
            A21EmpresaFilialNome = H001X2_A21EmpresaFilialNome[0];
            A22EmpresaEmpresa = H001X2_A22EmpresaEmpresa[0];
            A3EmpresaFilialCod = H001X2_A3EmpresaFilialCod[0];
            /* Execute user event: Grid.Load */
            E211X2 ();
            pr_default.readNext(0);
         }
         // GRID_nEOF is 1 only when the cursor ran out. For example, 11 rows fetched at 10 per
         // page stop the loop with a row left, which gives 0 and signals that another page exists.
         GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
         pr_default.close(0);
         // 45 tells WB1X0 to write the grid's end and the controls below it.
         wbEnd = 45;
         WB1X0( ) ;
         bGXsfl_45_Refreshing = false;
      }

      protected void SubsflControlProps_452( )
      {
         // Every control name gets the row suffix, for example EMPRESAFILIALCOD_0001 for row 1, so
         // each row's controls are named apart.
         edtavUpdate_Internalname = "vUPDATE_"+sGXsfl_45_idx;
         edtavDelete_Internalname = "vDELETE_"+sGXsfl_45_idx;
         edtEmpresaFilialCod_Internalname = "EMPRESAFILIALCOD_"+sGXsfl_45_idx;
         cmbEmpresaEmpresa_Internalname = "EMPRESAEMPRESA_"+sGXsfl_45_idx;
         edtEmpresaFilialNome_Internalname = "EMPRESAFILIALNOME_"+sGXsfl_45_idx;
         edtEmpresaFilialCidade_Internalname = "EMPRESAFILIALCIDADE_"+sGXsfl_45_idx;
         edtEmpresaFilialUrl_Internalname = "EMPRESAFILIALURL_"+sGXsfl_45_idx;
         edtEmpresaFilialHost_Internalname = "EMPRESAFILIALHOST_"+sGXsfl_45_idx;
         edtEmpresaFiliaPort_Internalname = "EMPRESAFILIAPORT_"+sGXsfl_45_idx;
         edtEmpresaFilialBaseUrl_Internalname = "EMPRESAFILIALBASEURL_"+sGXsfl_45_idx;
         edtEmpresaFilialTelegram_Internalname = "EMPRESAFILIALTELEGRAM_"+sGXsfl_45_idx;
      }

      /// <summary>
      /// Before the first row: the page top, the grid's table and its header. After the load
      /// (wbEnd): the grid's end and the controls below it.
      /// </summary>
      protected void WB1X0( )
      {
         // wbLoad guards the page top, so it is written once even if WB1X0 is called again in the
         // same request.
         if ( ! wbLoad )
         {
            wbLoad = true;
            RenderHtmlOpenForm(formatLink("empresafilialww.aspx", new string[] {}));
            context.WriteHtmlText( "<h1 id=\""+lblTextblocktitle_Internalname+"\">Filiais</h1><div id=\""+divTableactions_Internalname+"\">") ;
            context.WriteHtmlText( "<button type=\"button\" id=\""+bttBtninsert_Internalname+"\" onclick=\"gx('\\'DOINSERT\\'',{})\">Inserir</button> ") ;
            context.WriteHtmlText( "<button type=\"button\" id=\""+bttBtnexport_Internalname+"\" onclick=\"gx('\\'DOEXPORT\\'',{})\">Exportar</button> ") ;
            context.WriteHtmlText( "<button type=\"button\" id=\""+bttBtnexportreport_Internalname+"\" onclick=\"gx('\\'DOEXPORTREPORT\\'',{})\">Exportar relatório</button></div>") ;
            ucDvpanel_tableheader.SetProperty("Title", "Filtros");
            ucDvpanel_tableheader.Render(context, "panel", Dvpanel_tableheader_Internalname, "DVPANEL_TABLEHEADERContainer");
            // Changing the search box posts REFRESH, and webExecute then sees the new text and
            // moves to the first page.
            context.WriteHtmlText( "<div id=\""+tblTablefilters_Internalname+"\"><input type=\"text\" name=\""+edtavFilterfulltext_Internalname+"\" value=\""+HttpUtility.HtmlAttributeEncode(AV16FilterFullText)+"\" placeholder=\"Pesquisar\" onchange=\"gx('REFRESH',{})\"></div>") ;
            ucDdo_managefilters.SetProperty("Caption", Ddo_managefilters_Caption);
            // The menu lists the saved filters loaded by Refresh.
            ucDdo_managefilters.SetProperty("DropDownOptionsData", AV43ManageFiltersData.ToJSonString());
            ucDdo_managefilters.Render(context, "managefilters", Ddo_managefilters_Internalname, "DDO_MANAGEFILTERSContainer");
            ucDdo_gridcolumnsselector.SetProperty("Caption", "Colunas");
            ucDdo_gridcolumnsselector.SetProperty("ColumnsSelectorValues", AV31ColumnsSelector.ToJSonString());
            ucDdo_gridcolumnsselector.Render(context, "columnsselector", Ddo_gridcolumnsselector_Internalname, "DDO_GRIDCOLUMNSSELECTORContainer");
            // For example, order 3 descending gives "3:DSC".
            Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( AV13OrderedBy, 4, 0))+":"+(AV14OrderedDsc ? "DSC" : "ASC");
            // Nine slots: the company slot is empty because the company has no text filter, and a
            // port of 0 shows as empty.
            Ddo_grid_Filteredtext_set = AV46TFEmpresaFilialCod+"||"+AV54TFEmpresaFilialNome+"|"+AV58TFEmpresaFilialCidade+"|"+AV62TFEmpresaFilialUrl+"|"+AV66TFEmpresaFilialHost+"|"+((0==AV70TFEmpresaFiliaPort) ? "" : StringUtil.LTrimStr( AV70TFEmpresaFiliaPort, 5, 0))+"|"+AV74TFEmpresaFilialBaseUrl+"|"+AV78TFEmpresaFilialTelegram;
            // Only the seventh slot, the port's upper bound, is filled.
            Ddo_grid_Filteredtextto_set = "||||||"+((0==AV71TFEmpresaFiliaPort_To) ? "" : StringUtil.LTrimStr( AV71TFEmpresaFiliaPort_To, 5, 0))+"||";
            // The port's slot is empty because the port has no value list, and the company slot
            // gets its JSON list.
            Ddo_grid_Selectedvalue_set = AV47TFEmpresaFilialCod_Sel+"|"+((AV51TFEmpresaEmpresa_Sels.Count == 0) ? "" : AV51TFEmpresaEmpresa_Sels.ToJSonString())+"|"+AV55TFEmpresaFilialNome_Sel+"|"+AV59TFEmpresaFilialCidade_Sel+"|"+AV63TFEmpresaFilialUrl_Sel+"|"+AV67TFEmpresaFilialHost_Sel+"||"+AV75TFEmpresaFilialBaseUrl_Sel+"|"+AV79TFEmpresaFilialTelegram_Sel;
            ucDdo_grid.SetProperty("ColumnIds", Ddo_grid_Columnids);
            ucDdo_grid.SetProperty("ColumnsTitles", Ddo_grid_Caption);
            ucDdo_grid.SetProperty("DataListType", Ddo_grid_Datalisttype);
            ucDdo_grid.SetProperty("DataListFixedValues", Ddo_grid_Datalistfixedvalues);
            ucDdo_grid.SetProperty("FilterType", Ddo_grid_Filtertype);
            ucDdo_grid.SetProperty("SortedStatus", Ddo_grid_Sortedstatus);
            ucDdo_grid.SetProperty("FilteredText_set", Ddo_grid_Filteredtext_set);
            ucDdo_grid.SetProperty("FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
            ucDdo_grid.SetProperty("SelectedValue_set", Ddo_grid_Selectedvalue_set);
            ucDdo_grid.Render(context, "ddogrid", Ddo_grid_Internalname, "DDO_GRIDContainer");
            // The two empty headers stand over the update and delete link columns.
            context.WriteHtmlText( "<table id=\""+subGrid_Internalname+"\" class=\"Grid\"><tr><th></th><th></th>") ;
            int[] GXv_visible = new int[] {edtEmpresaFilialCod_Visible, cmbEmpresaEmpresa.Visible, edtEmpresaFilialNome_Visible, edtEmpresaFilialCidade_Visible, edtEmpresaFilialUrl_Visible, edtEmpresaFilialHost_Visible, edtEmpresaFiliaPort_Visible, edtEmpresaFilialBaseUrl_Visible, edtEmpresaFilialTelegram_Visible};
            string[] GXv_titles = Ddo_grid_Caption.Split('|');
            // Hidden columns still get a header styled display:none, so header positions match the
            // row cells.
            for ( int i = 0 ; i < GXv_visible.Length ; i++ )
            {
               context.WriteHtmlText( "<th style=\""+((GXv_visible[i]==0) ? "display:none;" : "")+"\">"+GXv_titles[i]+"</th>") ;
            }
            context.WriteHtmlText( "</tr>") ;
         }
         if ( wbEnd == 45 )
         {
            wbEnd = 0;
            context.WriteHtmlText( "</table>") ;
            // The current page and the page count come from Refresh, which RF1X2 has already run
            // at this point.
            ucGridpaginationbar.SetProperty("CurrentPage", AV83GridCurrentPage);
            ucGridpaginationbar.SetProperty("PageCount", AV84GridPageCount);
            ucGridpaginationbar.SetProperty("RowsPerPageSelectedValue", subGrid_Rows);
            // The page-size choices include the default of 10 set in Start.
            ucGridpaginationbar.SetProperty("RowsPerPageOptions", "5,10,20,50");
            ucGridpaginationbar.Render(context, "pagination", Gridpaginationbar_Internalname, "GRIDPAGINATIONBARContainer");
            ucInnewwindow1.Render(context, "innewwindow", Innewwindow1_Internalname, "INNEWWINDOW1Container");
         }
      }

      protected void WE1X2( )
      {
         // The hidden fields go inside the form, so the next postback carries them.
         SendCloseFormHiddens( ) ;
         RenderHtmlCloseForm( ) ;
      }

      /// <summary>
      /// Every value that an event's inputs read back travels as a hidden field.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Compared in webExecute against the current text to detect a changed search.
         GxWebStd.gx_hidden_field( context, "GXH_vFILTERFULLTEXT", AV16FilterFullText);
         // The offset is written as plain digits, up to 15 of them, with no decimals.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( GRID_nEOF, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV94Pgmname));
         GxWebStd.gx_hidden_field( context, "vORDEREDBY", StringUtil.LTrim( StringUtil.NToC( AV13OrderedBy, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vORDEREDDSC", (AV14OrderedDsc ? "true" : "false"));
         // The grid state and the column selection travel as JSON.
         GxWebStd.gx_hidden_field( context, "vGRIDSTATE", AV11GridState.ToJSonString());
         GxWebStd.gx_hidden_field( context, "vCOLUMNSSELECTOR", AV31ColumnsSelector.ToJSonString());
         GxWebStd.gx_hidden_field( context, "vMANAGEFILTERSEXECUTIONSTEP", StringUtil.LTrimStr( AV39ManageFiltersExecutionStep, 1, 0));
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALCOD", AV46TFEmpresaFilialCod);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALCOD_SEL", AV47TFEmpresaFilialCod_Sel);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAEMPRESA_SELS", AV51TFEmpresaEmpresa_Sels.ToJSonString());
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAEMPRESA_SELSJSON", AV50TFEmpresaEmpresa_SelsJson);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALNOME", AV54TFEmpresaFilialNome);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALNOME_SEL", AV55TFEmpresaFilialNome_Sel);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALCIDADE", AV58TFEmpresaFilialCidade);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALCIDADE_SEL", AV59TFEmpresaFilialCidade_Sel);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALURL", AV62TFEmpresaFilialUrl);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALURL_SEL", AV63TFEmpresaFilialUrl_Sel);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALHOST", AV66TFEmpresaFilialHost);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALHOST_SEL", AV67TFEmpresaFilialHost_Sel);
         // The port bounds are written with up to five digits, and 0 is written as "0".
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIAPORT", StringUtil.LTrimStr( AV70TFEmpresaFiliaPort, 5, 0));
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIAPORT_TO", StringUtil.LTrimStr( AV71TFEmpresaFiliaPort_To, 5, 0));
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALBASEURL", AV74TFEmpresaFilialBaseUrl);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALBASEURL_SEL", AV75TFEmpresaFilialBaseUrl_Sel);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALTELEGRAM", AV78TFEmpresaFilialTelegram);
         GxWebStd.gx_hidden_field( context, "vTFEMPRESAFILIALTELEGRAM_SEL", AV79TFEmpresaFilialTelegram_Sel);
         send_integrity_footer_hashes( ) ;
      }

      protected void send_integrity_footer_hashes( )
      {
         // The program name gets a hash field next to its value.
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetHash( StringUtil.RTrim( AV94Pgmname)));
      }

      protected void send_integrity_lvl_hashes1X2( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_EMPRESAFILIALCOD"+"_"+sGXsfl_45_idx, GetHash( StringUtil.RTrim( A3EmpresaFilialCod)));
      }

      /// <summary>
      /// Render-phase flags read by WB1X0: wbLoad marks the page top as written, and wbEnd equal to
      /// 45 asks for the grid's end.
      /// </summary>
      private bool wbLoad ;
      private short wbEnd ;
      private short wbStart ;
      private short GRID_nEOF ;
      private short AV13OrderedBy ;
      private short AV39ManageFiltersExecutionStep ;
      private short subGrid_Backcolorstyle ;
      private short subGrid_Backstyle ;
      private short subGrid_Islastpage ;
      private short A22EmpresaEmpresa ;
      /// <summary>
      /// Rows per page; 0 means RF1X2 applies no page limit.
      /// </summary>
      private int subGrid_Rows ;
      private int Gridpaginationbar_Rowsperpageselectedvalue ;
      private int nGXsfl_45_idx=1 ;
      private int subGrid_Backcolor ;
      private int subGrid_Allbackcolor ;
      private int AV15PageToGo ;
      private int AV70TFEmpresaFiliaPort ;
      private int AV71TFEmpresaFiliaPort_To ;
      private int AV107Empresafilialwwds_13_tfempresafiliaport ;
      private int AV108Empresafilialwwds_14_tfempresafiliaport_to ;
      private int A27EmpresaFiliaPort ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int AV83GridCurrentPage ;
      private int AV84GridPageCount ;
      private int edtavUpdate_Enabled ;
      private int edtavDelete_Enabled ;
      private int edtEmpresaFilialCod_Visible=1 ;
      private int edtEmpresaFilialNome_Visible=1 ;
      private int edtEmpresaFilialCidade_Visible=1 ;
      private int edtEmpresaFilialUrl_Visible=1 ;
      private int edtEmpresaFilialHost_Visible=1 ;
      private int edtEmpresaFiliaPort_Visible=1 ;
      private int edtEmpresaFilialBaseUrl_Visible=1 ;
      private int edtEmpresaFilialTelegram_Visible=1 ;
      private int Innewwindow1_Height ;
      private int Innewwindow1_Width ;
      /// <summary>
      /// Offset of the first row shown, posted back as GRID_nFirstRecordOnPage.
      /// </summary>
      private long GRID_nFirstRecordOnPage ;
      private long GRID_nRecordCount ;
      private bool AV14OrderedDsc ;
      private bool bGXsfl_45_Refreshing=false ;
      private string sGXsfl_45_idx="0001" ;
      private string Gridpaginationbar_Selectedpage, Ddo_grid_Activeeventkey, Ddo_grid_Selectedvalue_get, Ddo_grid_Filteredtextto_get, Ddo_grid_Filteredtext_get, Ddo_grid_Selectedcolumn ;
      private string Ddo_gridcolumnsselector_Columnsselectorvalues, Ddo_managefilters_Activeeventkey, Ddo_managefilters_Caption ;
      private string Ddo_grid_Caption, Ddo_grid_Columnids, Ddo_grid_Datalisttype, Ddo_grid_Datalistfixedvalues, Ddo_grid_Filtertype ;
      private string Ddo_grid_Filteredtext_set, Ddo_grid_Filteredtextto_set, Ddo_grid_Selectedvalue_set, Ddo_grid_Sortedstatus ;
      private string Innewwindow1_Target ;
      private string gxfirstwebparm, gxfirstwebparm_bkp, sDynURL, FormProcess, bodyStyle, GXKey, GX_FocusControl, sPrefix ;
      private string lblTextblocktitle_Jsonclick, TempTags, ClassString, StyleString, ROClassString, GXCCtl, sStyleString, subGrid_Linesclass, subGrid_Class="GridWithPaginationBar" ;
      private string bttBtninsert_Jsonclick, bttBtnexport_Jsonclick, bttBtnexportreport_Jsonclick, bttBtneditcolumns_Jsonclick ;
      private string sEvt, EvtGridId, EvtRowId, sEvtType, scmdbuf ;
      /// <summary>
      /// Filter state set by E141X2 and S122 and saved by S142; each text column has the typed text
      /// and a _Sel chosen value.
      /// </summary>
      private string AV16FilterFullText, AV46TFEmpresaFilialCod, AV47TFEmpresaFilialCod_Sel, AV50TFEmpresaEmpresa_SelsJson ;
      private string AV54TFEmpresaFilialNome, AV55TFEmpresaFilialNome_Sel, AV58TFEmpresaFilialCidade, AV59TFEmpresaFilialCidade_Sel ;
      private string AV62TFEmpresaFilialUrl, AV63TFEmpresaFilialUrl_Sel, AV66TFEmpresaFilialHost, AV67TFEmpresaFilialHost_Sel ;
      private string AV74TFEmpresaFilialBaseUrl, AV75TFEmpresaFilialBaseUrl_Sel, AV78TFEmpresaFilialTelegram, AV79TFEmpresaFilialTelegram_Sel ;
      private string AV94Pgmname, AV85Update, AV87Delete, AV19ColumnsSelectorXML, AV40ManageFiltersXml, AV17ExcelFilename, AV18ErrorMessage, AV26UserCustomValue ;
      /// <summary>
      /// The AV9x and AV1xx fields feed the query's dynamic conditions and its chosen-value
      /// parameters, and the lV fields feed its typed-text and full-text parameters.
      /// </summary>
      private string AV95Empresafilialwwds_1_filterfulltext, AV96Empresafilialwwds_2_tfempresafilialcod, AV97Empresafilialwwds_3_tfempresafilialcod_sel ;
      private string AV99Empresafilialwwds_5_tfempresafilialnome, AV100Empresafilialwwds_6_tfempresafilialnome_sel, AV101Empresafilialwwds_7_tfempresafilialcidade ;
      private string AV102Empresafilialwwds_8_tfempresafilialcidade_sel, AV103Empresafilialwwds_9_tfempresafilialurl, AV104Empresafilialwwds_10_tfempresafilialurl_sel ;
      private string AV105Empresafilialwwds_11_tfempresafilialhost, AV106Empresafilialwwds_12_tfempresafilialhost_sel, AV109Empresafilialwwds_15_tfempresafilialbaseurl ;
      private string AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel, AV111Empresafilialwwds_17_tfempresafilialtelegram, AV112Empresafilialwwds_18_tfempresafilialtelegram_sel ;
      private string lV95Empresafilialwwds_1_filterfulltext, lV96Empresafilialwwds_2_tfempresafilialcod, lV99Empresafilialwwds_5_tfempresafilialnome, lV101Empresafilialwwds_7_tfempresafilialcidade ;
      private string lV103Empresafilialwwds_9_tfempresafilialurl, lV105Empresafilialwwds_11_tfempresafilialhost, lV109Empresafilialwwds_15_tfempresafilialbaseurl, lV111Empresafilialwwds_17_tfempresafilialtelegram ;
      private string A3EmpresaFilialCod, A21EmpresaFilialNome, A30EmpresaFilialCidade, A29EmpresaFilialUrl, A26EmpresaFilialHost, A28EmpresaFilialBaseUrl, A31EmpresaFilialTelegram ;
      private string lblTextblocktitle_Internalname, bttBtninsert_Internalname, bttBtnexport_Internalname, bttBtnexportreport_Internalname, bttBtneditcolumns_Internalname ;
      private string divTableactions_Internalname, Ddo_managefilters_Internalname, edtavFilterfulltext_Internalname, tblTablefilters_Internalname, tblTablerightheader_Internalname ;
      private string divTableheader_Internalname, Dvpanel_tableheader_Internalname, edtavUpdate_Internalname, edtavDelete_Internalname, edtEmpresaFilialCod_Internalname ;
      private string cmbEmpresaEmpresa_Internalname, edtEmpresaFilialNome_Internalname, edtEmpresaFilialCidade_Internalname, edtEmpresaFilialUrl_Internalname, edtEmpresaFilialHost_Internalname ;
      private string edtEmpresaFiliaPort_Internalname, edtEmpresaFilialBaseUrl_Internalname, edtEmpresaFilialTelegram_Internalname, Gridpaginationbar_Internalname ;
      private string divGridtablewithpaginationbar_Internalname, divTablemain_Internalname, Ddo_grid_Internalname, Innewwindow1_Internalname, Ddo_gridcolumnsselector_Internalname ;
      private string divHtml_bottomauxiliarcontrols_Internalname, divLayoutmaintable_Internalname, subGrid_Internalname ;
      private string edtavUpdate_Link="", edtavDelete_Link="", edtEmpresaFilialUrl_Link="", edtEmpresaFilialUrl_Linktarget="" ;
      private string edtavUpdate_Jsonclick="", edtavDelete_Jsonclick="", edtEmpresaFilialCod_Jsonclick="", cmbEmpresaEmpresa_Jsonclick="", edtEmpresaFilialNome_Jsonclick="" ;
      private string edtEmpresaFilialCidade_Jsonclick="", edtEmpresaFilialUrl_Jsonclick="", edtEmpresaFilialHost_Jsonclick="", edtEmpresaFiliaPort_Jsonclick="" ;
      private string edtEmpresaFilialBaseUrl_Jsonclick="", edtEmpresaFilialTelegram_Jsonclick="" ;
      /// <summary>
      /// H001X2 buffers, where index 0 holds the row just read.
      /// </summary>
      private string[] H001X2_A31EmpresaFilialTelegram, H001X2_A28EmpresaFilialBaseUrl, H001X2_A26EmpresaFilialHost, H001X2_A29EmpresaFilialUrl ;
      private string[] H001X2_A30EmpresaFilialCidade, H001X2_A21EmpresaFilialNome, H001X2_A3EmpresaFilialCod ;
      private int[] H001X2_A27EmpresaFiliaPort ;
      private short[] H001X2_A22EmpresaEmpresa ;
      private long[] H001X3_AGRID_nRecordCount ;
      /// <summary>
      /// AV51 is the company selection that the page edits, and AV98 is the one passed to the
      /// query.
      /// </summary>
      private GxSimpleCollection<short> AV51TFEmpresaEmpresa_Sels, AV98Empresafilialwwds_4_tfempresaempresa_sels ;
      private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV43ManageFiltersData ;
      private SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV81DDO_TitleSettingsIcons ;
      private SdtWWPGridState AV11GridState ;
      private SdtWWPGridState_FilterValue AV12GridStateFilterValue ;
      private SdtWWPColumnsSelector AV31ColumnsSelector, AV32ColumnsSelectorAux ;
      private SdtWWPContext AV6WWPContext ;
      private SdtWWPTransactionContext AV9TrnContext ;
      private SdtsdtSessao AV91sdtSessao ;
      private GxHttpRequest AV8HTTPRequest ;
      private IGxSession AV38Session ;
      private msglist BackMsgLst, LclMsgLst ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private GXWebColumn GridColumn ;
      private GXCombobox cmbEmpresaEmpresa ;
      private GXUserControl ucDvpanel_tableheader, ucGridpaginationbar, ucDdo_grid, ucInnewwindow1, ucDdo_gridcolumnsselector, ucDdo_managefilters ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }
}
