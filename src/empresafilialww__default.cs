using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of the list page: H001X2 (one page of rows, :p27 offset, :p28 size) and H001X3 (the count).
   /// </summary>
   public class empresafilialww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// WHERE and ORDER BY shared by every cursor over the branches. dynConstraints follow the order
      /// of the callers' dynParam lists; the execute values are 11 full-text patterns, then the
      /// typed text and exact value of code, name, city, address and host, the port range, then
      /// base address and handle. A condition whose value is empty is left out with its parameters.
      /// </summary>
      public static Object[] conditions( Object[] dc , string sSelectString , bool order , int nParms )
      {
         StringBuilder sWhereString = new StringBuilder();
         short[] GXv_int = new short[nParms];
         Object[] GXv_extra = null;
         Action<string> add = (string c) => sWhereString.Append((sWhereString.Length == 0) ? " WHERE (" : " and (").Append(c).Append(")");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dc[2])) )
         {
            add("EmpresaFilialCod like '%' || :p0 or EmpresaFilialNome like '%' || :p1 or EmpresaFilialCidade like '%' || :p2 or EmpresaFilialUrl like '%' || :p3 or EmpresaFilialHost like '%' || :p4 or CAST(EmpresaFiliaPort AS varchar) like '%' || :p5 or EmpresaFilialBaseUrl like '%' || :p6 or EmpresaFilialTelegram like '%' || :p7 or EmpresaEmpresa = 1 and 'EMPRESA A' like '%' || :p8 or EmpresaEmpresa = 2 and 'EMPRESA B' like '%' || :p9 or EmpresaEmpresa = 3 and 'EMPRESA C' like '%' || :p10");
         }
         else
         {
            for ( int i = 0 ; i <= 10 ; i++ ) GXv_int[i] = 1;
         }
         // Text columns: { exact value, typed text } in dc, then { typed text, exact value } in the execute values.
         Object[][] texts = new Object[][] {
            new Object[] {"EmpresaFilialCod", 3, 4, 11}, new Object[] {"EmpresaFilialNome", 6, 7, 13},
            new Object[] {"EmpresaFilialCidade", 8, 9, 15}, new Object[] {"EmpresaFilialUrl", 10, 11, 17},
            new Object[] {"EmpresaFilialHost", 12, 13, 19}, new Object[] {"EmpresaFilialBaseUrl", 16, 17, 23},
            new Object[] {"EmpresaFilialTelegram", 18, 19, 25} };
         foreach ( Object[] t in texts )
         {
            int p = (int)t[3];
            GXv_int[p] = 1;
            GXv_int[p+1] = 1;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dc[(int)t[1]])) )
            {
               add(t[0] + " = :p" + (p+1));
               GXv_int[p+1] = 0;
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dc[(int)t[2]])) )
            {
               add(t[0] + " like :p" + p);
               GXv_int[p] = 0;
            }
         }
         if ( Convert.ToInt32(dc[5]) != 0 )
         {
            add("EmpresaEmpresa = ANY(:sels)");
            GXv_extra = new Object[] {"sels", ((GxSimpleCollection<short>)dc[1]).ToArray()};
         }
         if ( Convert.ToInt32(dc[14]) != 0 ) add("EmpresaFiliaPort >= :p21"); else GXv_int[21] = 1;
         if ( Convert.ToInt32(dc[15]) != 0 ) add("EmpresaFiliaPort <= :p22"); else GXv_int[22] = 1;
         string scmdbuf = sSelectString + " FROM EmpresaFilial" + sWhereString;
         if ( order )
         {
            string[] cols = {"EmpresaFilialCod", "EmpresaEmpresa", "EmpresaFilialNome", "EmpresaFilialCidade", "EmpresaFilialUrl", "EmpresaFilialHost", "EmpresaFiliaPort", "EmpresaFilialBaseUrl", "EmpresaFilialTelegram"};
            short nOrder = Convert.ToInt16(dc[28]);
            string sDir = ((bool)dc[29] ? " DESC" : "");
            scmdbuf += " ORDER BY " + ((nOrder >= 1 && nOrder <= cols.Length) ? cols[nOrder-1] + sDir + ", " : "") + "EmpresaFilialCod" + ((nOrder == 1) ? sDir : "");
         }
         return new Object[] {scmdbuf, GXv_int, GXv_extra} ;
      }

      public override Object[] getDynamicStatement( int cursor , IGxContext context , Object[] dynConstraints )
      {
         switch ( cursor )
         {
            case 0 :
               Object[] st = conditions(dynConstraints, "SELECT EmpresaFilialTelegram, EmpresaFilialBaseUrl, EmpresaFiliaPort, EmpresaFilialHost, EmpresaFilialUrl, EmpresaFilialCidade, EmpresaFilialNome, EmpresaEmpresa, EmpresaFilialCod", true, 29);
               st[0] = (string)st[0] + " OFFSET :p27 LIMIT :p28";
               return st ;
            case 1 :
               return conditions(dynConstraints, "SELECT COUNT(*)", false, 27) ;
         }
         return base.getDynamicStatement(cursor, context, dynConstraints) ;
      }

      public override Cursor[] getCursors( )
      {
         return new Cursor[] { new Cursor("H001X2", "", true), new Cursor("H001X3", "", true) };
      }
   }
}
