/*
 * Reads the session value under "sdtSessao" into a new object, and gives each company code its
 * description.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The session data kept in the web session (empty when none).
   /// </summary>
   public class getsessaoweb : GXProcedure
   {
      public getsessaoweb( IGxContext context ) { this.context = context; IsMain = false; }
      public void execute( out SdtsdtSessao aP0_sdtSessao )
      {
         aP0_sdtSessao = new SdtsdtSessao(context);
         aP0_sdtSessao.FromXml(context.GetSession().Get("sdtSessao"), null, "sdtSessao", "PelneTra");
      }
   }

   public class SdtsdtSessao : GxUserType
   {
      public SdtsdtSessao( ) { }
      public SdtsdtSessao( IGxContext context ) : base(context) { }
   }

   public class gxdomainempresa
   {
      public static string getDescription( IGxContext context , short value )
      {
         // Maps each code to its fixed display name, used in the report's cells and company filter
         // line.
         switch ( value )
         {
            case 1 : return "EMPRESA A";
            case 2 : return "EMPRESA B";
            case 3 : return "EMPRESA C";
         }
         // Codes other than 1, 2 and 3 get an empty description.
         return "";
      }
   }
}
