/*
 * Keeps a user's named filters as one JSON list of titles with grid-state XML, read through
 * loadgridstate and written through savegridstate under the user key. loadmanagefiltersstate
 * builds the menu from that list, and getfilterbyname returns one entry's XML. savefilteras asks
 * for a name on a web page and stores the grid state the session holds under it.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// A saved filter: its name and the grid state it keeps.
   /// </summary>
   public class SdtGridStateCollection_Item : GxUserType
   {
      public SdtGridStateCollection_Item( ) { }
      public SdtGridStateCollection_Item( IGxContext context ) : base(context) { }
      public string gxTpr_Title { get; set; } = "";
      public string gxTpr_Gridstatexml { get; set; } = "";
   }

   /// <summary>
   /// The manage-filters menu: clean, save as, then the user's saved filters by name.
   /// </summary>
   public class loadmanagefiltersstate : GXProcedure
   {
      public loadmanagefiltersstate( IGxContext context ) { this.context = context; IsMain = false; }
      public void execute( string aP0_UserKey ,
                           out GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> aP1_ManageFiltersData )
      {
         aP1_ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         // The two fixed entries come first, and the saved filters follow in list order.
         aP1_ManageFiltersData.Add(new SdtDVB_SDTDropDownOptionsData_Item(context) { gxTpr_Eventkey = "<#Clean#>", gxTpr_Title = "Limpar filtros" });
         aP1_ManageFiltersData.Add(new SdtDVB_SDTDropDownOptionsData_Item(context) { gxTpr_Eventkey = "<#Save#>", gxTpr_Title = "Salvar filtro como..." });
         AV8SavedFilters.FromJSonString(new loadgridstate(context).executeUdp( aP0_UserKey), null);
         foreach ( SdtGridStateCollection_Item AV9Item in AV8SavedFilters )
         {
            // Each saved filter's title serves as both its event key and its label.
            aP1_ManageFiltersData.Add(new SdtDVB_SDTDropDownOptionsData_Item(context) { gxTpr_Eventkey = AV9Item.gxTpr_Title, gxTpr_Title = AV9Item.gxTpr_Title });
         }
      }
      private GXBaseCollection<SdtGridStateCollection_Item> AV8SavedFilters = new GXBaseCollection<SdtGridStateCollection_Item>( null, "Item", "");
   }

   /// <summary>
   /// The grid state saved under a name ("" when none has it).
   /// </summary>
   public class getfilterbyname : GXProcedure
   {
      public getfilterbyname( IGxContext context ) { this.context = context; IsMain = false; }
      public void execute( string aP0_UserKey ,
                           string aP1_FilterName ,
                           out string aP2_GridStateXml )
      {
         // Stays empty unless a title matches exactly.
         aP2_GridStateXml = "";
         AV8SavedFilters.FromJSonString(new loadgridstate(context).executeUdp( aP0_UserKey), null);
         foreach ( SdtGridStateCollection_Item AV9Item in AV8SavedFilters )
         {
            if ( StringUtil.StrCmp(AV9Item.gxTpr_Title, aP1_FilterName) == 0 )
            {
               // The loop does not stop on a match, so with repeated titles the last one wins.
               aP2_GridStateXml = AV9Item.gxTpr_Gridstatexml;
            }
         }
      }
      private GXBaseCollection<SdtGridStateCollection_Item> AV8SavedFilters = new GXBaseCollection<SdtGridStateCollection_Item>( null, "Item", "");
   }

   /// <summary>
   /// Asks a name and saves the current grid state (session key in the second parameter) under it
   /// in the user's saved filters (first parameter), then returns to the page in the third.
   /// </summary>
   public class savefilteras : GXDataArea
   {
      public override void webExecute( )
      {
         Form = new GXWebForm();
         Form.Caption = "Salvar filtro como";
         // URL parameters come in this order: user key, session key of the grid state, return URL.
         AV8UserKey = GetNextPar( );
         AV9GridStateKey = GetNextPar( );
         AV10ReturnUrl = GetNextPar( );
         // 'ENTER' sends the typed name to E111Q2.
         setEventMetadata("'ENTER'", "{handler:'E111Q2',iparms:[{av:'AV11FilterName',fld:'vFILTERNAME',pic:''}]");
         setEventMetadata("'ENTER'", ",oparms:[]}");
         AV11FilterName = "";
         // The event runs before rendering, and when it redirects, no form is written.
         dispatchEvent();
         if ( context.Redirected == null )
         {
            // The form posts back to this page with the same three parameters.
            RenderHtmlOpenForm(formatLink("wwpbaseobjects.savefilteras.aspx", new string[] {AV8UserKey, AV9GridStateKey, AV10ReturnUrl}), "\\'ENTER\\'");
            // The typed name is attribute-encoded before it goes back into the input.
            context.WriteHtmlText( "<h1>Salvar filtro como</h1><label>Nome <input type=\"text\" name=\"vFILTERNAME\" value=\""+System.Web.HttpUtility.HtmlAttributeEncode(AV11FilterName)+"\"></label> ") ;
            context.WriteHtmlText( "<button type=\"button\" onclick=\"gx('\\'ENTER\\'',{})\">Confirmar</button> <a href=\""+AV10ReturnUrl+"\">Cancelar</a>") ;
            RenderHtmlCloseForm( ) ;
         }
      }

      protected void E111Q2( )
      {
         /* 'Enter' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11FilterName)) )
         {
            // A blank name only shows a message and saves nothing.
            GX_msglist.addItem("Informe o nome do filtro.");
            return;
         }
         AV12SavedFilters.FromJSonString(new loadgridstate(context).executeUdp( AV8UserKey), null);
         // Any filter with the same title is removed first, so saving under an existing name
         // replaces it.
         AV12SavedFilters.RemoveAll(i => StringUtil.StrCmp(i.gxTpr_Title, AV11FilterName) == 0);
         // The stored XML is whatever the session holds under the grid-state key at the moment of
         // saving.
         AV12SavedFilters.Add(new SdtGridStateCollection_Item(context) { gxTpr_Title = StringUtil.Trim( AV11FilterName), gxTpr_Gridstatexml = context.GetSession().Get(AV9GridStateKey) });
         // executeTable writes the table only; the session keeps no copy of the list.
         new savegridstate(context ).executeTable( AV8UserKey, AV12SavedFilters.ToJSonString()) ;
         // Returns to the calling page.
         CallWebObject(AV10ReturnUrl);
      }

      private string AV8UserKey, AV9GridStateKey, AV10ReturnUrl, AV11FilterName ;
      private GXBaseCollection<SdtGridStateCollection_Item> AV12SavedFilters = new GXBaseCollection<SdtGridStateCollection_Item>( null, "Item", "");
   }
}
