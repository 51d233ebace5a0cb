using System.Configuration;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Test helper: resets the tables and writes the branches straight into PostgreSQL.
static class Db
{
   public static void Exec(string sql, params object[] values)
   {
      using (var c = new NpgsqlConnection(ConfigurationManager.AppSettings["Connection-Default"]))
      {
         c.Open();
         using (var cmd = new NpgsqlCommand(sql, c))
         {
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i]);
            cmd.ExecuteNonQuery();
         }
      }
   }

   // Each row: code, company, name, city, url, host, port, base address, handle.
   public static void Reset(params object[][] rows)
   {
      Exec("DELETE FROM EmpresaFilial; DELETE FROM UserCustomValue");
      foreach (var r in rows)
         Exec("INSERT INTO EmpresaFilial VALUES (:p0, :p1, :p2, :p3, :p4, :p5, :p6, :p7, :p8)", r);
   }

   public static object[] Branch(string cod, short empresa, string nome, string cidade, int port) =>
      new object[] { cod, empresa, nome, cidade, "http://" + cod.ToLower() + ".example", "host-" + cod.ToLower(), port, "/" + cod.ToLower(), "@" + cod.ToLower() };
}
