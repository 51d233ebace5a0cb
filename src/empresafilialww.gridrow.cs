/*
 * Builds the rows of a paged grid that lists records and sets up the grid's controls. For each
 * record, sendrow_452 registers one column entry per field on a new GridRow, adds the row to
 * GridContainer and then advances the row index. It writes raw table markup only when the
 * container is wrapped. The row index lives in two fields, the numeric nGXsfl_45_idx and its
 * zero-padded string sGXsfl_45_idx. Both methods in this file read that index, along with the
 * shared GXCCtl and ROClassString. init_web_controls loads the fixed company combo, and
 * init_default_properties assigns the base control IDs that the other methods use.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class empresafilialww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Turns the record now loaded into A3EmpresaFilialCod through A31EmpresaFilialTelegram into
      /// one grid row. The caller must load those fields before each call, because every column
      /// reads them directly. The method emits nothing once the page is full, and it always
      /// advances the shared row index after a row is added.
      /// </summary>
      protected void sendrow_452( )
      {
         // SubsflControlProps_452 runs here, before the row is built, and again after the index
         // changes at the end. Each row's control properties therefore follow the index that is
         // current at that moment.
         this.SubsflControlProps_452( ) ;
         this.WB1X0( ) ;
         // A row is rendered only when paging is off (subGrid_Rows is 0) or the index still fits
         // the page. For example, with 10 records per page, index 10 is rendered and index 11 is
         // skipped.
         if ( ( this.subGrid_Rows == 0 ) || ( nGXsfl_45_idx <= subGrid_fnc_Recordsperpage( ) ) )
         {
            this.GridRow = GXWebRow.GetNew(context, GridContainer);
            // subGrid_Backcolorstyle picks how rows are styled. Values 0 and 2 use the "Odd"
            // class, 1 uses one shared colour and the "Uniform" class, and 3 alternates between
            // "Even" and "Odd". A suffix is added only when subGrid_Class is non-empty, so an
            // empty class leaves subGrid_Linesclass unchanged. Values other than 0 to 3 change
            // nothing.
            if ( subGrid_Backcolorstyle == 0 )
            {
               subGrid_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
               {
                  subGrid_Linesclass = subGrid_Class+"Odd";
               }
            }
            else if ( subGrid_Backcolorstyle == 1 )
            {
               subGrid_Backstyle = 0;
               subGrid_Backcolor = subGrid_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
               {
                  subGrid_Linesclass = subGrid_Class+"Uniform";
               }
            }
            else if ( subGrid_Backcolorstyle == 2 )
            {
               subGrid_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
               {
                  subGrid_Linesclass = subGrid_Class+"Odd";
               }
               subGrid_Backcolor = 0;
            }
            else if ( subGrid_Backcolorstyle == 3 )
            {
               subGrid_Backstyle = 1;
               // Style 3 picks the class by row parity. Index 4 gives "Even" and index 5 gives
               // "Odd", and the back colour is 0 in both cases.
               if ( nGXsfl_45_idx % 2 == 0 )
               {
                  subGrid_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
                  {
                     subGrid_Linesclass = subGrid_Class+"Even";
                  }
               }
               else
               {
                  subGrid_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
                  {
                     subGrid_Linesclass = subGrid_Class+"Odd";
                  }
               }
            }
            // Explicit <tr>/<td> markup is written only in wrapped mode. In any other mode the row
            // exists only as the column properties added to GridRow.
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               // The gxrow attribute carries the zero-padded index string, so the third row is
               // tagged "0003".
               context.WriteHtmlText( " class=\"GridWithPaginationBar GridNoBorder WorkWith\" style=\""+""+"\""+" gxrow=\""+sGXsfl_45_idx+"\">") ;
            }
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // Registers the first action column, which holds AV85Update and edtavUpdate_Link. Its
            // enabled state comes from edtavUpdate_Enabled and its visibility is fixed rather than
            // tied to a visible flag.
            GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavUpdate_Internalname,StringUtil.RTrim( AV85Update),"","","'',false,''",edtavUpdate_Link,"","Modifica","",edtavUpdate_Jsonclick,(short)0,"Attribute","",ROClassString,"WWIconActionColumn","",(short)-1,edtavUpdate_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)1,(short)45,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            /* Subfile cell */
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // Registers the second action column the same way as the first, with AV87Delete,
            // edtavDelete_Link and edtavDelete_Enabled.
            GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavDelete_Internalname,StringUtil.RTrim( AV87Delete),"","","'',false,''",edtavDelete_Link,"","Eliminar","",edtavDelete_Jsonclick,(short)0,"Attribute","",ROClassString,"WWIconActionColumn","",(short)-1,edtavDelete_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)1,(short)45,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            /* Subfile cell */
            if ( GridContainer.GetWrapped() == 1 )
            {
               // From this column on, each cell gets "display:none;" when its visible flag is 0.
               // The same flag is also passed into the column's properties, so the hidden state
               // applies in both wrapped and unwrapped output.
               context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"left"+"\""+" style=\""+((edtEmpresaFilialCod_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEmpresaFilialCod_Internalname,StringUtil.RTrim( A3EmpresaFilialCod),"","","'',false,''","","","","",edtEmpresaFilialCod_Jsonclick,(short)0,"Attribute","",ROClassString,"WWColumn hidden-xs","",edtEmpresaFilialCod_Visible,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)45,(short)1,(short)-1,(short)-1,true,"Cod","left",true,""});
            /* Subfile cell */
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"right"+"\""+" style=\""+((cmbEmpresaEmpresa.Visible==0) ? "display:none;" : "")+"\">") ;
            }
            // During an Ajax call the combo may have no items yet. In that case it is renamed for
            // this row and refilled with the same three items that init_web_controls adds. For row
            // 3 the name becomes EMPRESAEMPRESA_0003.
            if ( ( cmbEmpresaEmpresa.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "EMPRESAEMPRESA_" + sGXsfl_45_idx;
               cmbEmpresaEmpresa.Name = GXCCtl;
               cmbEmpresaEmpresa.WebTags = "";
               cmbEmpresaEmpresa.addItem("1", "EMPRESA A", 0);
               cmbEmpresaEmpresa.addItem("2", "EMPRESA B", 0);
               cmbEmpresaEmpresa.addItem("3", "EMPRESA C", 0);
               if ( cmbEmpresaEmpresa.ItemCount > 0 )
               {
                  // Formats the stored value as a one-digit string and passes it through
                  // getValidValue, which matches it against the combo's items. NumberUtil.Val then
                  // turns the result back into a short, so A22EmpresaEmpresa keeps a value the
                  // combo accepts.
                  A22EmpresaEmpresa = (short)(NumberUtil.Val( cmbEmpresaEmpresa.getValidValue(StringUtil.Trim( StringUtil.Str( A22EmpresaEmpresa, 1, 0))), "."));
               }
            }
            /* ComboBox */
            GridRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbEmpresaEmpresa,cmbEmpresaEmpresa_Internalname,StringUtil.Trim( StringUtil.Str( A22EmpresaEmpresa, 1, 0)),(short)1,cmbEmpresaEmpresa_Jsonclick,(short)0,"'',false,''","int","",cmbEmpresaEmpresa.Visible,(short)0,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","WWColumn","","","",true});
            // Sets the combo's current value after its column is added, using the same one-digit
            // string. AssignProp then sends the combo's item list under its internal name. Its
            // last argument is the negation of bGXsfl_45_Refreshing.
            cmbEmpresaEmpresa.CurrentValue = StringUtil.Trim( StringUtil.Str( A22EmpresaEmpresa, 1, 0));
            AssignProp("", false, cmbEmpresaEmpresa_Internalname, "Values", cmbEmpresaEmpresa.ToJavascriptSource(), !bGXsfl_45_Refreshing);
            /* Subfile cell */
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"left"+"\""+" style=\""+((edtEmpresaFilialNome_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The name, city, base URL and Telegram columns are all right-trimmed text edits. They
            // differ only in their value, visible flag and the length given in their properties
            // (60, 50, 20 and 20).
            GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEmpresaFilialNome_Internalname,StringUtil.RTrim( A21EmpresaFilialNome),"","","'',false,''","","","","",edtEmpresaFilialNome_Jsonclick,(short)0,"Attribute","",ROClassString,"WWColumn hidden-xs","",edtEmpresaFilialNome_Visible,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)60,(short)0,(short)0,(short)45,(short)1,(short)-1,(short)-1,true,"Nome","left",true,""});
            /* Subfile cell */
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"left"+"\""+" style=\""+((edtEmpresaFilialCidade_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEmpresaFilialCidade_Internalname,StringUtil.RTrim( A30EmpresaFilialCidade),"","","'',false,''","","","","",edtEmpresaFilialCidade_Jsonclick,(short)0,"Attribute","",ROClassString,"WWColumn hidden-xs","",edtEmpresaFilialCidade_Visible,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)45,(short)1,(short)-1,(short)-1,true,"Cidade","left",true,""});
            /* Subfile cell */
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"left"+"\""+" style=\""+((edtEmpresaFilialUrl_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The URL column passes A29EmpresaFilialUrl without trimming, unlike most text
            // columns. It is the only column that carries both a link and a link target, and its
            // type is "url" with a 1000-character length.
            GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEmpresaFilialUrl_Internalname,A29EmpresaFilialUrl,"","","'',false,''",edtEmpresaFilialUrl_Link,edtEmpresaFilialUrl_Linktarget,"","",edtEmpresaFilialUrl_Jsonclick,(short)0,"Attribute","",ROClassString,"WWColumn hidden-xs","",edtEmpresaFilialUrl_Visible,(short)0,(short)0,"url","",(short)410,"px",(short)17,"px",(short)1000,(short)0,(short)0,(short)45,(short)1,(short)-1,(short)0,true,"GeneXus\\Url","left",true,""});
            /* Subfile cell */
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"left"+"\""+" style=\""+((edtEmpresaFilialHost_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The host value is also passed untrimmed.
            GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEmpresaFilialHost_Internalname,A26EmpresaFilialHost,"","","'',false,''","","","","",edtEmpresaFilialHost_Jsonclick,(short)0,"Attribute","",ROClassString,"WWColumn hidden-xs","",edtEmpresaFilialHost_Visible,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)45,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            /* Subfile cell */
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"right"+"\""+" style=\""+((edtEmpresaFiliaPort_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The port is sent both as plain digits from NToC (up to 5 digits, no decimals) and as
            // a copy formatted with "ZZZZ9". For a port of 8080, the first is "8080" and the
            // second is that value formatted with the mask.
            GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEmpresaFiliaPort_Internalname,StringUtil.LTrim( StringUtil.NToC( A27EmpresaFiliaPort, 5, 0, ",", "")),context.localUtil.Format( A27EmpresaFiliaPort, "ZZZZ9"),"","'',false,''","","","","",edtEmpresaFiliaPort_Jsonclick,(short)0,"Attribute","",ROClassString,"WWColumn hidden-xs","",edtEmpresaFiliaPort_Visible,(short)0,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)45,(short)1,(short)-1,(short)0,true,"","right",false,""});
            /* Subfile cell */
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"left"+"\""+" style=\""+((edtEmpresaFilialBaseUrl_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEmpresaFilialBaseUrl_Internalname,StringUtil.RTrim( A28EmpresaFilialBaseUrl),"","","'',false,''","","","","",edtEmpresaFilialBaseUrl_Jsonclick,(short)0,"Attribute","",ROClassString,"WWColumn hidden-xs","",edtEmpresaFilialBaseUrl_Visible,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)45,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            /* Subfile cell */
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"left"+"\""+" style=\""+((edtEmpresaFilialTelegram_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEmpresaFilialTelegram_Internalname,StringUtil.RTrim( A31EmpresaFilialTelegram),"","","'',false,''","","","","",edtEmpresaFilialTelegram_Jsonclick,(short)0,"Attribute","",ROClassString,"WWColumn hidden-xs","",edtEmpresaFilialTelegram_Visible,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)45,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            // The row's integrity hashes are sent before the row is handed to the container, while
            // the index still points at this row.
            send_integrity_lvl_hashes1X2( ) ;
            // Only after this call does the row, with every column registered above, become part
            // of GridContainer.
            GridContainer.AddRow(GridRow);
            // On the last page, the index wraps back to 1 once it passes the page size; otherwise
            // it simply increments. With 10 records per page, index 10 becomes 1 on the last page.
            // On any other page it becomes 11, and the paging check above then skips further rows.
            nGXsfl_45_idx = ((subGrid_Islastpage==1)&&(nGXsfl_45_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_45_idx+1);
            // Keeps the string form of the index in step with the number, padded to four digits,
            // so index 7 becomes "0007". Control names and the gxrow attribute use this form.
            sGXsfl_45_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_45_idx, 4, 0), 4, "0");
            // Runs again so the per-row control properties match the index that was just advanced.
            SubsflControlProps_452( ) ;
         }
         /* End function sendrow_452 */
      }

      /// <summary>
      /// Names the company combo after the current row and loads it with three fixed items valued
      /// 1, 2 and 3. This is the same sequence the Ajax branch of sendrow_452 runs when the combo
      /// is empty.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "EMPRESAEMPRESA_" + sGXsfl_45_idx;
         cmbEmpresaEmpresa.Name = GXCCtl;
         cmbEmpresaEmpresa.WebTags = "";
         cmbEmpresaEmpresa.addItem("1", "EMPRESA A", 0);
         cmbEmpresaEmpresa.addItem("2", "EMPRESA B", 0);
         cmbEmpresaEmpresa.addItem("3", "EMPRESA C", 0);
         // ItemCount is greater than 0 right after the three items are added, so the stored value
         // is always coerced here.
         if ( cmbEmpresaEmpresa.ItemCount > 0 )
         {
            // Formats the stored value as a one-digit string, passes it through getValidValue
            // against the three items, and parses the result back into a short. The attribute then
            // holds a value the combo can display.
            A22EmpresaEmpresa = (short)(NumberUtil.Val( cmbEmpresaEmpresa.getValidValue(StringUtil.Trim( StringUtil.Str( A22EmpresaEmpresa, 1, 0))), "."));
         }
      }

      /// <summary>
      /// Assigns the fixed base IDs of the page's controls, which the other methods read through
      /// these fields. For per-row controls, such as the company combo, the code in this file
      /// builds the row's name by adding the four-digit row index to the base ID, as GXCCtl does.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblocktitle_Internalname = "TEXTBLOCKTITLE";
         bttBtninsert_Internalname = "BTNINSERT";
         bttBtnexport_Internalname = "BTNEXPORT";
         bttBtnexportreport_Internalname = "BTNEXPORTREPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         divTableactions_Internalname = "TABLEACTIONS";
         // The DDO_*, DVPANEL_*, INNEWWINDOW1 and GRIDPAGINATIONBAR names belong to controls that
         // sendrow_452 does not touch. Their IDs are still set here alongside the grid's column
         // IDs.
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         edtavFilterfulltext_Internalname = "vFILTERFULLTEXT";
         tblTablefilters_Internalname = "TABLEFILTERS";
         tblTablerightheader_Internalname = "TABLERIGHTHEADER";
         divTableheader_Internalname = "TABLEHEADER";
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
         // These nine IDs match the columns that sendrow_452 registers, in the same order as in
         // the row.
         edtavUpdate_Internalname = "vUPDATE";
         edtavDelete_Internalname = "vDELETE";
         edtEmpresaFilialCod_Internalname = "EMPRESAFILIALCOD";
         cmbEmpresaEmpresa_Internalname = "EMPRESAEMPRESA";
         edtEmpresaFilialNome_Internalname = "EMPRESAFILIALNOME";
         edtEmpresaFilialCidade_Internalname = "EMPRESAFILIALCIDADE";
         edtEmpresaFilialUrl_Internalname = "EMPRESAFILIALURL";
         edtEmpresaFilialHost_Internalname = "EMPRESAFILIALHOST";
         edtEmpresaFiliaPort_Internalname = "EMPRESAFILIAPORT";
         edtEmpresaFilialBaseUrl_Internalname = "EMPRESAFILIALBASEURL";
         edtEmpresaFilialTelegram_Internalname = "EMPRESAFILIALTELEGRAM";
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         divTablemain_Internalname = "TABLEMAIN";
         Ddo_grid_Internalname = "DDO_GRID";
         Innewwindow1_Internalname = "INNEWWINDOW1";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         Form.Internalname = "FORM";
         // The grid itself gets the ID "GRID". Its paging fields, such as subGrid_Rows and
         // subGrid_Islastpage, control when sendrow_452 renders a row and when the index wraps.
         subGrid_Internalname = "GRID";
      }
   }
}
