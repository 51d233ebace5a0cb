/*
 * Renders and handles the edit form of one EmpresaFilial row. A request first reads the mode and
 * the code from the address. For modes other than INS it then loads the row into the A fields
 * through cursor 0. A posted Confirmar or Cancelar runs next, and the form is rendered only when
 * neither redirected. The A fields are the state shared by loading, the posted event and
 * rendering. pr_default addresses the cursors of empresafilial__default by position: 0 reads, 1
 * inserts, 2 updates and 3 deletes.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Edit form of one branch: empresafilial.aspx?INS, | ?UPD,&lt;code&gt; | ?DLT,&lt;code&gt;. Confirmar
   /// ('ENTER') inserts, updates or deletes and returns to the list; Cancelar ('CANCEL') returns.
   /// </summary>
   public class empresafilial : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as the page requested directly, so it builds its own context and data stores; IsMain
      /// set to true makes cleanup close the connections at the end.
      /// </summary>
      public empresafilial( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Runs inside a caller's context and shares it; IsMain false leaves the connections open for
      /// that caller.
      /// </summary>
      public empresafilial( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public override void webExecute( )
      {
         // createObjects must come before PA2Y2, which fills the combobox, and initialize must
         // come before START2Y2, which runs the pr_default built there.
         createObjects();
         initialize();
         InitializeDynEvents();
         PA2Y2( ) ;
         START2Y2( ) ;
         if ( context.Redirected == null )
         {
            dispatchEvent();
         }
         // When Confirmar or Cancelar redirected, the form is not written and only cleanup runs.
         if ( context.Redirected == null )
         {
            WB2Y0( ) ;
            WE2Y2( ) ;
         }
         cleanup();
      }

      protected void createObjects( )
      {
         cmbEmpresaEmpresa = new GXCombobox();
      }

      protected void PA2Y2( )
      {
         // The mode must be the first address parameter and the code the second; WB2Y0 writes them
         // back in that order in the form's own action link.
         Gx_mode = GetNextPar( );
         AV7EmpresaFilialCod = GetNextPar( );
         cmbEmpresaEmpresa.Name = "EMPRESAEMPRESA";
         // WB2Y0 writes option values 1 to ItemCount by position, so these values must stay
         // numbered from 1 in this order for a stored company to select the right option.
         cmbEmpresaEmpresa.addItem("1", "EMPRESA A", 0);
         cmbEmpresaEmpresa.addItem("2", "EMPRESA B", 0);
         cmbEmpresaEmpresa.addItem("3", "EMPRESA C", 0);
      }

      /// <summary>
      /// Start: Update and Delete show the branch's values; the code comes from the address.
      /// </summary>
      protected void START2Y2( )
      {
         Form.Caption = "Filial";
         // Company 1 is the default for a new row; S112 replaces it when an existing row is found.
         A22EmpresaEmpresa = 1;
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            A3EmpresaFilialCod = AV7EmpresaFilialCod;
            /* Execute user subroutine: 'LOAD' */
            S112 ();
            // Status 101 means the cursor found no row. The message shows only on the first
            // request, because on a postback E112Y2 reads the row again and reports a missing code
            // itself.
            if ( ! isPostBack( ) && ( pr_default.getStatus(0) == 101 ) )
            {
               GX_msglist.addItem("Não existe a Filial "+StringUtil.RTrim( AV7EmpresaFilialCod)+".");
            }
         }
      }

      protected void S112( )
      {
         /* 'LOAD' Routine */
         /* Using cursor T002Y2 */
         pr_default.execute(0, new Object[] {A3EmpresaFilialCod});
         // When no row is found, the A fields keep the values they already had, so the form shows
         // empty text fields and company 1. Index 0 of each T002Y2 buffer holds the single row
         // that was read.
         if ( pr_default.getStatus(0) != 101 )
         {
            A22EmpresaEmpresa = T002Y2_A22EmpresaEmpresa[0];
            A21EmpresaFilialNome = T002Y2_A21EmpresaFilialNome[0];
            A30EmpresaFilialCidade = T002Y2_A30EmpresaFilialCidade[0];
            A29EmpresaFilialUrl = T002Y2_A29EmpresaFilialUrl[0];
            A26EmpresaFilialHost = T002Y2_A26EmpresaFilialHost[0];
            A27EmpresaFiliaPort = T002Y2_A27EmpresaFiliaPort[0];
            A28EmpresaFilialBaseUrl = T002Y2_A28EmpresaFilialBaseUrl[0];
            A31EmpresaFilialTelegram = T002Y2_A31EmpresaFilialTelegram[0];
         }
      }

      /// <summary>
      /// Confirmar: writes the row and returns to the list; on an error, the message and the form.
      /// </summary>
      protected void E112Y2( )
      {
         /* Enter Routine */
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Using cursor T002Y3 */
            pr_default.execute(1, new Object[] {A3EmpresaFilialCod, A22EmpresaEmpresa, A21EmpresaFilialNome, A30EmpresaFilialCidade, A29EmpresaFilialUrl, A26EmpresaFilialHost, A27EmpresaFiliaPort, A28EmpresaFilialBaseUrl, A31EmpresaFilialTelegram});
            // Status 1 from the insert cursor means the code already exists. Returning without
            // redirecting renders the form again with the posted values and the message.
            if ( pr_default.getStatus(1) == 1 )
            {
               GX_msglist.addItem("Já existe a Filial "+StringUtil.RTrim( A3EmpresaFilialCod)+".");
               return ;
            }
         }
         else
         {
            // The code is the one in the address, not a posted one.
            A3EmpresaFilialCod = AV7EmpresaFilialCod;
            // Only the status of this read is used. It does not copy the row into the A fields, so
            // the posted values stay in place for the update.
            pr_default.execute(0, new Object[] {A3EmpresaFilialCod});
            if ( pr_default.getStatus(0) == 101 )
            {
               GX_msglist.addItem("Não existe a Filial "+StringUtil.RTrim( A3EmpresaFilialCod)+".");
               return ;
            }
            // Any mode that is neither INS nor UPD reaches the delete cursor below.
            if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               /* Using cursor T002Y4 */
               pr_default.execute(2, new Object[] {A22EmpresaEmpresa, A21EmpresaFilialNome, A30EmpresaFilialCidade, A29EmpresaFilialUrl, A26EmpresaFilialHost, A27EmpresaFiliaPort, A28EmpresaFilialBaseUrl, A31EmpresaFilialTelegram, A3EmpresaFilialCod});
            }
            else
            {
               /* Using cursor T002Y5 */
               pr_default.execute(3, new Object[] {A3EmpresaFilialCod});
            }
         }
         // Reached only after a write that was not rejected above, in all three modes.
         CallWebObject(formatLink("empresafilialww.aspx", new string[] {}));
      }

      /// <summary>
      /// Leaves the row unchanged and returns to the list.
      /// </summary>
      protected void E122Y2( )
      {
         /* Cancel Routine */
         CallWebObject(formatLink("empresafilialww.aspx", new string[] {}));
      }

      public override void InitializeDynEvents( )
      {
         // Each pair of calls builds one descriptor for an event: the first call opens it with the
         // handler and the inputs, and the second closes it with the outputs. ENTER's inputs copy
         // the posted fields into the A fields before E112Y2 runs. The pictures ZZZ9 and ZZZZ9
         // allow up to four and five digits.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("ENTER","{handler:'E112Y2',iparms:[{av:'A3EmpresaFilialCod',fld:'EMPRESAFILIALCOD',pic:''},{av:'A22EmpresaEmpresa',fld:'EMPRESAEMPRESA',pic:'ZZZ9'},{av:'A21EmpresaFilialNome',fld:'EMPRESAFILIALNOME',pic:''},{av:'A30EmpresaFilialCidade',fld:'EMPRESAFILIALCIDADE',pic:''},{av:'A29EmpresaFilialUrl',fld:'EMPRESAFILIALURL',pic:''},{av:'A26EmpresaFilialHost',fld:'EMPRESAFILIALHOST',pic:''},{av:'A27EmpresaFiliaPort',fld:'EMPRESAFILIAPORT',pic:'ZZZZ9'},{av:'A28EmpresaFilialBaseUrl',fld:'EMPRESAFILIALBASEURL',pic:''},{av:'A31EmpresaFilialTelegram',fld:'EMPRESAFILIALTELEGRAM',pic:''}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("CANCEL","{handler:'E122Y2',iparms:[]");
         setEventMetadata("CANCEL",",oparms:[]}");
      }

      /// <summary>
      /// The form: the code read-only in Update, every field read-only in Delete.
      /// </summary>
      protected void WB2Y0( )
      {
         // In DLT this is 0, which makes every field except the code read-only and disables the
         // company select.
         int nEnabled = ((StringUtil.StrCmp(Gx_mode, "DLT") == 0) ? 0 : 1);
         // The form posts back with the same mode and code, so the next request's PA2Y2 reads them
         // again.
         RenderHtmlOpenForm(formatLink("empresafilial.aspx", new string[] {Gx_mode, AV7EmpresaFilialCod}), "ENTER");
         context.WriteHtmlText( "<h1>Filial</h1><table>") ;
         // The code is editable only in INS. In UPD and DLT it is read-only, because E112Y2 takes
         // the code from the address and not from this field.
         gx_edit( "Filial Cod", "EMPRESAFILIALCOD", A3EmpresaFilialCod, 10, ((StringUtil.StrCmp(Gx_mode, "INS") == 0) ? 1 : 0)) ;
         context.WriteHtmlText( "<tr><td><label for=\"EMPRESAEMPRESA\">Empresa</label></td><td><select name=\"EMPRESAEMPRESA\" id=\"EMPRESAEMPRESA\""+((nEnabled==0) ? " disabled" : "")+">") ;
         // Option i is selected when it equals the stored company, and its text comes from the
         // combobox entry whose value is i.
         for ( short i = 1 ; i <= cmbEmpresaEmpresa.ItemCount ; i++ )
         {
            context.WriteHtmlText( "<option value=\""+i+"\""+((i==A22EmpresaEmpresa) ? " selected" : "")+">"+HttpUtility.HtmlEncode( cmbEmpresaEmpresa.Description( i.ToString()))+"</option>") ;
         }
         context.WriteHtmlText( "</select></td></tr>") ;
         gx_edit( "Filial Nome", "EMPRESAFILIALNOME", A21EmpresaFilialNome, 60, nEnabled) ;
         gx_edit( "Cidade", "EMPRESAFILIALCIDADE", A30EmpresaFilialCidade, 50, nEnabled) ;
         gx_edit( "Filial Url", "EMPRESAFILIALURL", A29EmpresaFilialUrl, 1000, nEnabled) ;
         gx_edit( "Filial Host", "EMPRESAFILIALHOST", A26EmpresaFilialHost, 100, nEnabled) ;
         // The port is written as text of at most five digits, without leading spaces.
         gx_edit( "Filia Port", "EMPRESAFILIAPORT", StringUtil.LTrimStr( A27EmpresaFiliaPort, 5, 0), 5, nEnabled) ;
         gx_edit( "Base Url", "EMPRESAFILIALBASEURL", A28EmpresaFilialBaseUrl, 20, nEnabled) ;
         gx_edit( "Filial Telegram", "EMPRESAFILIALTELEGRAM", A31EmpresaFilialTelegram, 20, nEnabled) ;
         context.WriteHtmlText( "</table><button type=\"button\" id=\"BTNENTER\" onclick=\"gx('ENTER',{})\">Confirmar</button> <button type=\"button\" id=\"BTNCANCEL\" onclick=\"gx('CANCEL',{})\">Cancelar</button>") ;
      }

      /// <summary>
      /// Only the value is attribute-encoded; the label and the name are written as given. A
      /// read-only input still posts its value, while the disabled select posts nothing.
      /// </summary>
      protected void gx_edit( string sLabel , string sName , string sValue , int nLength , int nEnabled )
      {
         context.WriteHtmlText( "<tr><td><label for=\""+sName+"\">"+sLabel+"</label></td><td><input type=\"text\" name=\""+sName+"\" value=\""+HttpUtility.HtmlAttributeEncode( sValue)+"\" id=\""+sName+"\" maxlength=\""+nLength+"\""+((nEnabled==0) ? " readonly" : "")+"></td></tr>") ;
      }

      protected void WE2Y2( )
      {
         RenderHtmlCloseForm( ) ;
      }

      public override void cleanup( )
      {
         base.flushBuffer();
         // Connections are closed only by the page that opened them.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Resets the form's fields and builds the provider, so it must run before any cursor is
      /// executed.
      /// </summary>
      public override void initialize( )
      {
         Form = new GXWebForm();
         Gx_mode = "";
         AV7EmpresaFilialCod = "";
         A3EmpresaFilialCod = "";
         A21EmpresaFilialNome = "";
         A30EmpresaFilialCidade = "";
         A29EmpresaFilialUrl = "";
         A26EmpresaFilialHost = "";
         A28EmpresaFilialBaseUrl = "";
         A31EmpresaFilialTelegram = "";
         T002Y2_A3EmpresaFilialCod = new string[] {""} ;
         T002Y2_A22EmpresaEmpresa = new short[1] ;
         T002Y2_A21EmpresaFilialNome = new string[] {""} ;
         T002Y2_A30EmpresaFilialCidade = new string[] {""} ;
         T002Y2_A29EmpresaFilialUrl = new string[] {""} ;
         T002Y2_A26EmpresaFilialHost = new string[] {""} ;
         T002Y2_A27EmpresaFiliaPort = new int[1] ;
         T002Y2_A28EmpresaFilialBaseUrl = new string[] {""} ;
         T002Y2_A31EmpresaFilialTelegram = new string[] {""} ;
         // The outer array has one entry per cursor, in getCursors order. Only the select fills
         // buffers, and each buffer is a one-element array that a read fills with its row.
         pr_default = new DataStoreProvider(context, new empresafilial__default(),
            new Object[][] {
                new Object[] {
               T002Y2_A3EmpresaFilialCod, T002Y2_A22EmpresaEmpresa, T002Y2_A21EmpresaFilialNome, T002Y2_A30EmpresaFilialCidade, T002Y2_A29EmpresaFilialUrl, T002Y2_A26EmpresaFilialHost, T002Y2_A27EmpresaFiliaPort, T002Y2_A28EmpresaFilialBaseUrl, T002Y2_A31EmpresaFilialTelegram
               }
               , new Object[] {}, new Object[] {}, new Object[] {}
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// The A fields hold the row being shown or written and are shared by S112, E112Y2 and WB2Y0.
      /// Gx_mode and AV7EmpresaFilialCod come from the address.
      /// </summary>
      private short A22EmpresaEmpresa ;
      private int A27EmpresaFiliaPort ;
      private string Gx_mode, AV7EmpresaFilialCod ;
      private string A3EmpresaFilialCod, A21EmpresaFilialNome, A30EmpresaFilialCidade, A29EmpresaFilialUrl, A26EmpresaFilialHost, A28EmpresaFilialBaseUrl, A31EmpresaFilialTelegram ;
      private string[] T002Y2_A3EmpresaFilialCod, T002Y2_A21EmpresaFilialNome, T002Y2_A30EmpresaFilialCidade, T002Y2_A29EmpresaFilialUrl, T002Y2_A26EmpresaFilialHost, T002Y2_A28EmpresaFilialBaseUrl, T002Y2_A31EmpresaFilialTelegram ;
      private short[] T002Y2_A22EmpresaEmpresa ;
      private int[] T002Y2_A27EmpresaFiliaPort ;
      private GXCombobox cmbEmpresaEmpresa ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursors of the edit form: T002Y2 (the branch by code), T002Y3 (insert; status 1 when the code
   /// exists), T002Y4 (update) and T002Y5 (delete).
   /// </summary>
   public class empresafilial__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each cursor's position is the index passed to pr_default.execute. The parameters :p0, :p1
      /// and so on bind the execute array by position; in T002Y4 the code is :p8, so it comes last
      /// in E112Y2's array.
      /// </summary>
      public override Cursor[] getCursors( )
      {
         return new Cursor[] {
            new Cursor("T002Y2", "SELECT EmpresaFilialCod, EmpresaEmpresa, EmpresaFilialNome, EmpresaFilialCidade, EmpresaFilialUrl, EmpresaFilialHost, EmpresaFiliaPort, EmpresaFilialBaseUrl, EmpresaFilialTelegram FROM EmpresaFilial WHERE EmpresaFilialCod = :p0"),
            new Cursor("T002Y3", "INSERT INTO EmpresaFilial(EmpresaFilialCod, EmpresaEmpresa, EmpresaFilialNome, EmpresaFilialCidade, EmpresaFilialUrl, EmpresaFilialHost, EmpresaFiliaPort, EmpresaFilialBaseUrl, EmpresaFilialTelegram) VALUES(:p0, :p1, :p2, :p3, :p4, :p5, :p6, :p7, :p8)", false, true),
            new Cursor("T002Y4", "UPDATE EmpresaFilial SET EmpresaEmpresa=:p0, EmpresaFilialNome=:p1, EmpresaFilialCidade=:p2, EmpresaFilialUrl=:p3, EmpresaFilialHost=:p4, EmpresaFiliaPort=:p5, EmpresaFilialBaseUrl=:p6, EmpresaFilialTelegram=:p7 WHERE EmpresaFilialCod = :p8", false, true),
            new Cursor("T002Y5", "DELETE FROM EmpresaFilial WHERE EmpresaFilialCod = :p0", false, true) };
      }
   }
}
