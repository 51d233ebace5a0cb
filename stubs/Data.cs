// Stand-in for the runtime library's data layer (no registry serves it here): data stores from the
// settings, and a provider that runs a cursor class's statements on Npgsql and fills the row buffers.
using System;
using System.Collections.Generic;
using System.Configuration;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data.NTier
{
   public interface IGxDataStore { NpgsqlConnection Connection { get; } void Close(); }

   public class GxDataStore : IGxDataStore
   {
      string name; NpgsqlConnection conn;
      public GxDataStore(string name) { this.name = name; }
      // The connection string is the setting "Connection-<name>" (Web.config or the tests' config).
      public NpgsqlConnection Connection
      {
         get
         {
            if (conn == null)
            {
               conn = new NpgsqlConnection(ConfigurationManager.AppSettings["Connection-" + name]);
               conn.Open();
            }
            return conn;
         }
      }
      public void Close() { conn?.Dispose(); conn = null; }
   }

   public static class DataStoreUtil
   {
      public static void LoadDataStores(IGxContext context) { context.GetDataStore("Default"); }
   }

   public class Cursor
   {
      public string Name, Sql; public bool Dynamic, Update;
      public Cursor(string name, string sql, bool dynamic = false, bool update = false) { Name = name; Sql = sql; Dynamic = dynamic; Update = update; }
   }

   public interface IDataStoreHelper
   {
      Cursor[] getCursors();
      // For a dynamic cursor: { sql, short[] (1 = leave that parameter out), optional { name, value, ... } to bind as well }.
      Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints);
   }

   public abstract class DataStoreHelperBase : IDataStoreHelper
   {
      public abstract Cursor[] getCursors();
      public virtual Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints) { return null; }
   }

   public interface IDataStoreProvider
   {
      void dynParam(int cursor, Object[] parms);
      void execute(int cursor, Object[] parms);
      short getStatus(int cursor);
      void readNext(int cursor);
      void close(int cursor);
   }

   // Parameters are bound in order as :p0, :p1, ...; a cursor's rows are read at once and handed
   // out one by one through the buffers, so several cursors can be open on one connection.
   public class DataStoreProvider : IDataStoreProvider
   {
      IGxContext context; IDataStoreHelper helper; Object[][] buffers; Cursor[] cursors;
      Object[][] dyn; List<object[]>[] rows; int[] pos; short[] status;
      public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
      {
         this.context = context; this.helper = helper; this.buffers = buffers;
         cursors = helper.getCursors(); int n = cursors.Length;
         dyn = new Object[n][]; rows = new List<object[]>[n]; pos = new int[n]; status = new short[n];
      }
      public void dynParam(int cursor, Object[] parms) { dyn[cursor] = (Object[])parms[0]; }
      public void execute(int cursor, Object[] parms)
      {
         Cursor c = cursors[cursor]; string sql = c.Sql; short[] omit = null; Object[] extra = null;
         if (c.Dynamic)
         {
            Object[] st = helper.getDynamicStatement(cursor, context, dyn[cursor]);
            sql = (string)st[0]; omit = (short[])st[1]; extra = st.Length > 2 ? (Object[])st[2] : null;
         }
         using (var cmd = new NpgsqlCommand(sql, context.GetDataStore("Default").Connection))
         {
            for (int i = 0; parms != null && i < parms.Length; i++)
               if (omit == null || i >= omit.Length || omit[i] == 0) cmd.Parameters.AddWithValue("p" + i, parms[i] ?? DBNull.Value);
            for (int i = 0; extra != null && i < extra.Length; i += 2) cmd.Parameters.AddWithValue((string)extra[i], extra[i + 1]);
            status[cursor] = 0;
            if (c.Update)
            {
               try { cmd.ExecuteNonQuery(); }
               catch (PostgresException e) when (e.SqlState == "23505") { status[cursor] = 1; }
               return;
            }
            var list = new List<object[]>();
            using (var r = cmd.ExecuteReader())
               while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); list.Add(v); }
            rows[cursor] = list; pos[cursor] = 0;
         }
         readNext(cursor);
      }
      public short getStatus(int cursor) { return status[cursor]; }
      public void readNext(int cursor)
      {
         var list = rows[cursor];
         if (list == null || pos[cursor] >= list.Count) { status[cursor] = 101; return; }
         object[] row = list[pos[cursor]++]; Object[] buf = buffers[cursor];
         for (int i = 0; i < buf.Length && i < row.Length; i++)
         {
            var a = (Array)buf[i]; Type t = a.GetType().GetElementType();
            if (row[i] is string str) row[i] = str.TrimEnd(' ');  // character columns come without their padding
            a.SetValue(row[i] is DBNull ? (t == typeof(string) ? "" : Activator.CreateInstance(t)) : Convert.ChangeType(row[i], t), 0);
         }
      }
      public void close(int cursor) { rows[cursor] = null; }
   }
}
