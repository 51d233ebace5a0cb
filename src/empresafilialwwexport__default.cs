using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor P00642: the branches under the page's conditions and order, in the columns' buffer order.
   /// </summary>
   public class empresafilialwwexport__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override Object[] getDynamicStatement( int cursor , IGxContext context , Object[] dynConstraints )
      {
         return empresafilialww__default.conditions(dynConstraints, "SELECT EmpresaFilialTelegram, EmpresaFilialBaseUrl, EmpresaFiliaPort, EmpresaFilialHost, EmpresaFilialUrl, EmpresaFilialCidade, EmpresaFilialNome, EmpresaFilialCod, EmpresaEmpresa", true, 27) ;
      }

      public override Cursor[] getCursors( )
      {
         return new Cursor[] { new Cursor("P00642", "", true) };
      }
   }
}
