/*
 * Holds the structures that the WWP objects keep as XML in the session and in the persisted user
 * values. They are the context, the columns selector with its ordered columns, the grid state with
 * its order and filter values, and the transaction's return point.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( ) { }
      public SdtWWPContext( IGxContext context ) : base(context) { }
   }

   public class SdtWWPColumnsSelector : GxUserType
   {
      public SdtWWPColumnsSelector( ) { }
      public SdtWWPColumnsSelector( IGxContext context ) : base(context) { }
      /// <summary>
      /// Column order is positional: the report matches its cells and widths to it by index.
      /// </summary>
      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns { get; set; } = new GXBaseCollection<SdtWWPColumnsSelector_Column>( null, "Column", "PelneTra");
   }

   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      public SdtWWPColumnsSelector_Column( ) { }
      public SdtWWPColumnsSelector_Column( IGxContext context ) : base(context) { }
      public string gxTpr_Columnname { get; set; } = "";
      public string gxTpr_Displayname { get; set; } = "";
      /// <summary>
      /// A new column stays hidden until it is set visible.
      /// </summary>
      public bool gxTpr_Isvisible { get; set; }
   }

   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( ) { }
      public SdtWWPGridState( IGxContext context ) : base(context) { }
      /// <summary>
      /// The report passes this order code and the direction below to its cursor.
      /// </summary>
      public short gxTpr_Orderedby { get; set; }
      public bool gxTpr_Ordereddsc { get; set; }
      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues { get; set; } = new GXBaseCollection<SdtWWPGridState_FilterValue>( null, "FilterValue", "PelneTra");
   }

   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( ) { }
      public SdtWWPGridState_FilterValue( IGxContext context ) : base(context) { }
      public string gxTpr_Name { get; set; } = "";
      public string gxTpr_Value { get; set; } = "";
      /// <summary>
      /// The upper bound of a range filter; the report reads it for the port range.
      /// </summary>
      public string gxTpr_Valueto { get; set; } = "";
   }

   /// <summary>
   /// Tells a transaction where to return: the caller's address, kept in the session.
   /// </summary>
   public class SdtWWPTransactionContext : GxUserType
   {
      public SdtWWPTransactionContext( ) { }
      public SdtWWPTransactionContext( IGxContext context ) : base(context) { }
      public string gxTpr_Callerobject { get; set; } = "";
      public string gxTpr_Callerurl { get; set; } = "";
      public string gxTpr_Transactionname { get; set; } = "";
   }
}
