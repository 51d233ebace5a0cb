/*
 * Holds procedures shared by the WWP pages: reading the context from the session, writing an
 * export filter label, building and updating column selectors, and reading and writing user values
 * by key. Persisted values live in the UserCustomValue table. loadgridstate reads one value by key
 * through cursor P00002, and savegridstate inserts or replaces it through P00003, and can also set
 * the session. The columns-selector load and save procedures and the saved-filter procedures all
 * go through these two.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The WWP context kept in the session, or an empty one.
   /// </summary>
   public class loadwwpcontext : GXProcedure
   {
      public loadwwpcontext( IGxContext context ) { this.context = context; IsMain = false; }
      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         aP0_WWPContext = new SdtWWPContext(context);
         aP0_WWPContext.FromXml(context.GetSession().Get("WWPContext"), null, "WWPContext", "PelneTra");
      }
   }

   /// <summary>
   /// Moves the row down one and writes a filter's label there; the caller writes the value beside it.
   /// </summary>
   public class wwp_exportwritefilter : GXProcedure
   {
      public wwp_exportwritefilter( IGxContext context ) { this.context = context; IsMain = false; }
      public void execute( ref GeneXus.Office.ExcelDocumentI aP0_ExcelDocument ,
                           bool aP1_BoldLabel ,
                           ref short aP2_CellRow ,
                           short aP3_FirstColumn ,
                           string aP4_Label )
      {
         // The row moves first, so the label lands one row below the row passed in, and the caller
         // gets the new row back.
         aP2_CellRow = (short)(aP2_CellRow+1);
         aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_FirstColumn, 1, 1).Text = aP4_Label;
         // Bold takes 1 or 0.
         aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_FirstColumn, 1, 1).Bold = (aP1_BoldLabel ? 1 : 0);
      }
   }

   public class wwp_columnsselector_add : GXProcedure
   {
      public wwp_columnsselector_add( IGxContext context ) { this.context = context; IsMain = false; }
      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           string aP1_ColumnName ,
                           bool aP2_IsVisible )
      {
         // A fresh column is made on each call and appended at the end, so the call order sets the
         // column order.
         AV8Column = new SdtWWPColumnsSelector_Column(context);
         AV8Column.gxTpr_Columnname = aP1_ColumnName;
         AV8Column.gxTpr_Isvisible = aP2_IsVisible;
         aP0_ColumnsSelector.gxTpr_Columns.Add(AV8Column);
      }
      private SdtWWPColumnsSelector_Column AV8Column ;
   }

   /// <summary>
   /// Takes the saved visibility of each column by its name; the selector keeps its own order.
   /// </summary>
   public class wwp_columnselector_updatecolumns : GXProcedure
   {
      public wwp_columnselector_updatecolumns( IGxContext context ) { this.context = context; IsMain = false; }
      public void execute( ref SdtWWPColumnsSelector aP0_SavedColumnsSelector ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         // Each column of the current selector looks for a saved column with the same name. A
         // column with no match keeps its visibility, and saved columns missing from the selector
         // are ignored.
         foreach ( SdtWWPColumnsSelector_Column AV8Column in aP1_ColumnsSelector.gxTpr_Columns )
         {
            foreach ( SdtWWPColumnsSelector_Column AV9Saved in aP0_SavedColumnsSelector.gxTpr_Columns )
            {
               // The inner loop does not stop, so a name saved twice takes the last saved value.
               if ( StringUtil.StrCmp(AV9Saved.gxTpr_Columnname, AV8Column.gxTpr_Columnname) == 0 )
               {
                  AV8Column.gxTpr_Isvisible = AV9Saved.gxTpr_Isvisible;
               }
            }
         }
      }
   }

   public class loadcolumnsselectorstate : GXProcedure
   {
      public loadcolumnsselectorstate( IGxContext context ) { this.context = context; IsMain = false; }
      public void execute( string aP0_UserCustomKey ,
                           out string aP1_UserCustomValue )
      {
         // The columns selector is just a user value under its key, read the same way as a grid
         // state.
         aP1_UserCustomValue = new loadgridstate(context).executeUdp( aP0_UserCustomKey);
      }
   }

   public class savecolumnsselectorstate : GXProcedure
   {
      public savecolumnsselectorstate( IGxContext context ) { this.context = context; IsMain = false; }
      public void execute( string aP0_UserCustomKey ,
                           string aP1_UserCustomValue )
      {
         // Writes the table only, not the session.
         new savegridstate(context).executeTable( aP0_UserCustomKey, aP1_UserCustomValue);
      }
   }

   /// <summary>
   /// Reads the persisted user value of a key ("" when none).
   /// </summary>
   public class loadgridstate : GXProcedure
   {
      public loadgridstate( IGxContext context ) { this.context = context; IsMain = false; }
      /// <summary>
      /// A new provider and buffer are made on each call, so the object holds no result between
      /// calls.
      /// </summary>
      public string executeUdp( string aP0_UserCustomKey )
      {
         P00002_A2UserCustomValueValue = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new loadgridstate__default(), new Object[][] { new Object[] { P00002_A2UserCustomValueValue } });
         AV8UserCustomValue = "";
         /* Using cursor P00002 */
         pr_default.execute(0, new Object[] {aP0_UserCustomKey});
         // Status 101 means no row has the key, and the result then stays "".
         if ( pr_default.getStatus(0) != 101 )
         {
            AV8UserCustomValue = P00002_A2UserCustomValueValue[0];
         }
         pr_default.close(0);
         return AV8UserCustomValue ;
      }
      private string AV8UserCustomValue ;
      private string[] P00002_A2UserCustomValueValue ;
      private IDataStoreProvider pr_default ;
   }

   public class loadgridstate__default : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         // The key is the only parameter, and only the first row read is used.
         return new Cursor[] { new Cursor("P00002", "SELECT UserCustomValueValue FROM UserCustomValue WHERE UserCustomValueKey = :p0") };
      }
   }

   /// <summary>
   /// Saves a grid state in the session and as the persisted user value of its key.
   /// </summary>
   public class savegridstate : GXProcedure
   {
      public savegridstate( IGxContext context ) { this.context = context; IsMain = false; }
      /// <summary>
      /// execute sets both the session and the table; executeTable below sets only the table.
      /// </summary>
      public void execute( string aP0_UserCustomKey ,
                           string aP1_UserCustomValue )
      {
         context.GetSession().Set(aP0_UserCustomKey, aP1_UserCustomValue);
         executeTable( aP0_UserCustomKey, aP1_UserCustomValue);
      }

      public void executeTable( string aP0_UserCustomKey ,
                                string aP1_UserCustomValue )
      {
         pr_default = new DataStoreProvider(context, new savegridstate__default(), new Object[][] { new Object[] { } });
         /* Using cursor P00003 */
         pr_default.execute(0, new Object[] {aP0_UserCustomKey, aP1_UserCustomValue});
      }
      private IDataStoreProvider pr_default ;
   }

   public class savegridstate__default : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         // Inserts the key or, when it already exists, replaces its value with PostgreSQL's ON
         // CONFLICT, so each key keeps one value.
         return new Cursor[] { new Cursor("P00003", "INSERT INTO UserCustomValue (UserCustomValueKey, UserCustomValueValue) VALUES (:p0, :p1) ON CONFLICT (UserCustomValueKey) DO UPDATE SET UserCustomValueValue = EXCLUDED.UserCustomValueValue", false, true) };
      }
   }
}
