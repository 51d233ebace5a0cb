/*
 * Prepares and releases the per-request state of a grid page. initialize gives every string field
 * an empty value and creates the collections, SDT objects, user controls, grid objects and
 * single-slot buffer arrays that the rest of the class reads. It then builds pr_default, which
 * links the statements of empresafilialww__default to two groups of those buffers. cleanup writes
 * out buffered output and closes connections only when this instance is the main one.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WW;
using Npgsql;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Programs.wwpbaseobjects;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class empresafilialww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Flushes the output buffer, closes cursors, and closes connections only when IsMain is
      /// true. An instance that is not main leaves the context's connections open.
      /// </summary>
      public override void cleanup( )
      {
         // Flushing comes first so that pending output is written before the connections are
         // closed.
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Leaves no reference field null, so event handlers and rendering code can read any field
      /// without a null check. The buffer arrays must be created before pr_default, because the
      /// provider is given those same array instances rather than copies of their contents.
      /// </summary>
      public override void initialize( )
      {
         Gridpaginationbar_Selectedpage = "";
         Ddo_grid_Activeeventkey = "";
         Ddo_grid_Selectedvalue_get = "";
         Ddo_grid_Filteredtextto_get = "";
         Ddo_grid_Filteredtext_get = "";
         Ddo_grid_Selectedcolumn = "";
         Ddo_gridcolumnsselector_Columnsselectorvalues = "";
         Ddo_managefilters_Activeeventkey = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV16FilterFullText = "";
         AV31ColumnsSelector = new SdtWWPColumnsSelector(context);
         AV46TFEmpresaFilialCod = "";
         AV47TFEmpresaFilialCod_Sel = "";
         // Unlike the paired string filter fields around it, this filter holds a collection of
         // short values, so more than one value can be selected for it.
         AV51TFEmpresaEmpresa_Sels = new GxSimpleCollection<short>();
         AV54TFEmpresaFilialNome = "";
         AV55TFEmpresaFilialNome_Sel = "";
         AV58TFEmpresaFilialCidade = "";
         AV59TFEmpresaFilialCidade_Sel = "";
         AV62TFEmpresaFilialUrl = "";
         AV63TFEmpresaFilialUrl_Sel = "";
         AV66TFEmpresaFilialHost = "";
         AV67TFEmpresaFilialHost_Sel = "";
         AV74TFEmpresaFilialBaseUrl = "";
         AV75TFEmpresaFilialBaseUrl_Sel = "";
         AV78TFEmpresaFilialTelegram = "";
         AV79TFEmpresaFilialTelegram_Sel = "";
         // Emptied here like the other strings, then given its fixed program name as the last
         // formula step below.
         AV94Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV43ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV81DDO_TitleSettingsIcons = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         AV11GridState = new SdtWWPGridState(context);
         AV50TFEmpresaEmpresa_SelsJson = "";
         Ddo_grid_Caption = "";
         Ddo_grid_Filteredtext_set = "";
         Ddo_grid_Filteredtextto_set = "";
         Ddo_grid_Selectedvalue_set = "";
         Ddo_grid_Sortedstatus = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ucDvpanel_tableheader = new GXUserControl();
         lblTextblocktitle_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtninsert_Jsonclick = "";
         bttBtnexport_Jsonclick = "";
         bttBtnexportreport_Jsonclick = "";
         bttBtneditcolumns_Jsonclick = "";
         GridContainer = new GXWebGrid( context);
         sStyleString = "";
         subGrid_Linesclass = "";
         GridColumn = new GXWebColumn();
         AV85Update = "";
         AV87Delete = "";
         A3EmpresaFilialCod = "";
         A21EmpresaFilialNome = "";
         A30EmpresaFilialCidade = "";
         A29EmpresaFilialUrl = "";
         A26EmpresaFilialHost = "";
         A28EmpresaFilialBaseUrl = "";
         A31EmpresaFilialTelegram = "";
         ucGridpaginationbar = new GXUserControl();
         ucDdo_grid = new GXUserControl();
         ucInnewwindow1 = new GXUserControl();
         ucDdo_gridcolumnsselector = new GXUserControl();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // A second short collection, of the same type as AV51. It is kept apart from AV51 so the
         // two can hold different contents.
         AV98Empresafilialwwds_4_tfempresaempresa_sels = new GxSimpleCollection<short>();
         scmdbuf = "";
         lV95Empresafilialwwds_1_filterfulltext = "";
         lV96Empresafilialwwds_2_tfempresafilialcod = "";
         lV99Empresafilialwwds_5_tfempresafilialnome = "";
         lV101Empresafilialwwds_7_tfempresafilialcidade = "";
         lV103Empresafilialwwds_9_tfempresafilialurl = "";
         lV105Empresafilialwwds_11_tfempresafilialhost = "";
         lV109Empresafilialwwds_15_tfempresafilialbaseurl = "";
         lV111Empresafilialwwds_17_tfempresafilialtelegram = "";
         AV95Empresafilialwwds_1_filterfulltext = "";
         AV97Empresafilialwwds_3_tfempresafilialcod_sel = "";
         AV96Empresafilialwwds_2_tfempresafilialcod = "";
         AV100Empresafilialwwds_6_tfempresafilialnome_sel = "";
         AV99Empresafilialwwds_5_tfempresafilialnome = "";
         AV102Empresafilialwwds_8_tfempresafilialcidade_sel = "";
         AV101Empresafilialwwds_7_tfempresafilialcidade = "";
         AV104Empresafilialwwds_10_tfempresafilialurl_sel = "";
         AV103Empresafilialwwds_9_tfempresafilialurl = "";
         AV106Empresafilialwwds_12_tfempresafilialhost_sel = "";
         AV105Empresafilialwwds_11_tfempresafilialhost = "";
         AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel = "";
         AV109Empresafilialwwds_15_tfempresafilialbaseurl = "";
         AV112Empresafilialwwds_18_tfempresafilialtelegram_sel = "";
         AV111Empresafilialwwds_17_tfempresafilialtelegram = "";
         // Each array has a single slot for one column of the current row. The nine arrays are
         // passed to pr_default below as the first buffer group, in this same order.
         H001X2_A31EmpresaFilialTelegram = new string[] {""} ;
         H001X2_A28EmpresaFilialBaseUrl = new string[] {""} ;
         H001X2_A27EmpresaFiliaPort = new int[1] ;
         H001X2_A26EmpresaFilialHost = new string[] {""} ;
         H001X2_A29EmpresaFilialUrl = new string[] {""} ;
         H001X2_A30EmpresaFilialCidade = new string[] {""} ;
         H001X2_A21EmpresaFilialNome = new string[] {""} ;
         H001X2_A22EmpresaEmpresa = new short[1] ;
         H001X2_A3EmpresaFilialCod = new string[] {""} ;
         // A single long slot, passed to pr_default as the second buffer group, apart from the
         // nine row columns.
         H001X3_AGRID_nRecordCount = new long[1] ;
         AV91sdtSessao = new SdtsdtSessao(context);
         AV8HTTPRequest = new GxHttpRequest( context);
         AV6WWPContext = new SdtWWPContext(context);
         // Taken from the context rather than created new, so that it refers to the session of the
         // current request.
         AV38Session = context.GetSession();
         AV19ColumnsSelectorXML = "";
         GridRow = new GXWebRow();
         AV40ManageFiltersXml = "";
         AV17ExcelFilename = "";
         AV18ErrorMessage = "";
         AV26UserCustomValue = "";
         // A second column-selector object, separate from AV31, so that changes made to one do not
         // alter the other.
         AV32ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
         AV12GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
         AV9TrnContext = new SdtWWPTransactionContext(context);
         ucDdo_managefilters = new GXUserControl();
         Ddo_managefilters_Caption = "";
         // BackMsgLst and LclMsgLst start as two separate empty message lists.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         ROClassString = "";
         GXCCtl = "";
         // Links the statements defined in empresafilialww__default to the buffer groups by
         // position: the first group receives row values (nine columns) and the second receives
         // the count. Changing the order of either group here would mismatch the values written
         // into the arrays.
         pr_default = new DataStoreProvider(context, new empresafilialww__default(),
            new Object[][] {
                new Object[] {
               H001X2_A31EmpresaFilialTelegram, H001X2_A28EmpresaFilialBaseUrl, H001X2_A27EmpresaFiliaPort, H001X2_A26EmpresaFilialHost, H001X2_A29EmpresaFilialUrl, H001X2_A30EmpresaFilialCidade, H001X2_A21EmpresaFilialNome, H001X2_A22EmpresaEmpresa, H001X2_A3EmpresaFilialCod
               }
               , new Object[] {
               H001X3_AGRID_nRecordCount
               }
            }
         );
         /* GeneXus formulas. */
         AV94Pgmname = "EmpresaFilialWW";
         // Resets the context error code, so that an error code set before this point does not
         // carry into the processing of this page.
         context.Gx_err = 0;
         // Setting these to 0 turns off editing of the Update and Delete grid cells, so AV85Update
         // and AV87Delete are displayed but cannot be typed into.
         edtavUpdate_Enabled = 0;
         edtavDelete_Enabled = 0;
      }
   }

}
