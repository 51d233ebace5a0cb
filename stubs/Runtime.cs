// Stand-in for the runtime library that the generated code imports (no registry serves it here):
// context, session, procedures, string and number helpers. Only the members that the project calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Cache { }
namespace GeneXus.Metadata { }
namespace GeneXus.Web.Security { }
namespace GeneXus.Cryptography { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Web { }
namespace GeneXus.XML { }
namespace GeneXus.Search { }
namespace GeneXus.Storage { }
namespace GeneXus.Configuration { }
namespace GeneXus.Data { }
namespace GeneXus.Data.ADO { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Mail { }
namespace GeneXus.Reorg { }
namespace GeneXus.Resources { }
namespace GeneXus.Security { }
namespace GeneXus.Services { }
namespace GeneXus.WebServices { }
namespace GeneXus.WW { }
namespace GxClasses.Web { }

namespace GeneXus.Application
{
   public interface IGxContext
   {
      short Gx_err { get; set; }
      LocalUtil localUtil { get; }
      HttpContext HttpContext { get; }
      IGxDataStore GetDataStore(string name);
      void SetDefaultTheme(string theme);
      void SetSubmitInitialConfig(IGxContext caller);
      IGxSession GetSession();
      void CloseConnections();
      string GetMessage(string text, string lang);
      void WriteHtmlText(string text);
      Dictionary<string, string> HiddenFields { get; }
      msglist Messages { get; }
      string Redirected { get; set; }
   }

   public class GxContext : IGxContext
   {
      Dictionary<string, IGxDataStore> stores = new Dictionary<string, IGxDataStore>();
      IGxSession session;
      public GxContext() { }
      public GxContext(HttpContext http) { HttpContext = http; }
      public short Gx_err { get; set; }
      public LocalUtil localUtil { get; } = new LocalUtil();
      public HttpContext HttpContext { get; private set; }
      public Dictionary<string, string> HiddenFields { get; } = new Dictionary<string, string>();
      public msglist Messages { get; } = new msglist();
      public string Redirected { get; set; }
      public IGxDataStore GetDataStore(string name)
      {
         IGxDataStore ds;
         if (!stores.TryGetValue(name, out ds)) stores[name] = ds = new GxDataStore(name);
         return ds;
      }
      public void SetDefaultTheme(string theme) { }
      // A procedure submitted to the background keeps seeing the caller's session values.
      public void SetSubmitInitialConfig(IGxContext caller) { session = caller.GetSession(); }
      public IGxSession GetSession()
      {
         if (session == null)
            session = (HttpContext != null && HttpContext.Session != null) ? (IGxSession)new GxWebSession(HttpContext.Session) : new GxMemorySession();
         return session;
      }
      public void CloseConnections() { foreach (var ds in stores.Values) ds.Close(); }
      /// <summary>
      /// Returns the text unchanged whatever the language, whereas the runtime looks the text up in
      /// its translated message resources.
      /// </summary>
      public string GetMessage(string text, string lang) { return text; }
      public void WriteHtmlText(string text) { HttpContext?.Response.Write(text); }
   }

   public class LocalUtil
   {
      // Numeric pictures such as ZZZZ9: the 9s give the minimum number of digits.
      public string Format(decimal value, string picture)
      {
         int dec = picture.Contains(".") ? picture.Length - picture.IndexOf('.') - 1 : 0;
         int min = Math.Max(1, picture.Split('.')[0].Replace("Z", "").Length);
         return Math.Round(value, dec).ToString(new string('0', min) + (dec > 0 ? "." + new string('0', dec) : ""), CultureInfo.InvariantCulture);
      }
   }
}

namespace GeneXus.Http
{
   public interface IGxSession { string Get(string key); void Set(string key, string value); }

   public class GxWebSession : IGxSession
   {
      System.Web.SessionState.HttpSessionState session;
      public GxWebSession(System.Web.SessionState.HttpSessionState session) { this.session = session; }
      public string Get(string key) { return (session[key] as string) ?? ""; }
      public void Set(string key, string value) { session[key] = value; }
   }

   public class GxMemorySession : IGxSession
   {
      Dictionary<string, string> values = new Dictionary<string, string>();
      public string Get(string key) { lock (values) return values.TryGetValue(key, out var v) ? v : ""; }
      public void Set(string key, string value) { lock (values) values[key] = value; }
   }
}

namespace GeneXus.Procedure
{
   using GeneXus.Application;
   public abstract class GXProcedure
   {
      public IGxContext context;
      protected bool IsMain;
      public virtual void initialize() { }
      public virtual void cleanup() { }
      protected void exitApplication() { }
      // The worker thread runs with the caller's culture.
      protected WaitCallback PropagateCulture(WaitCallback cb)
      {
         var c = Thread.CurrentThread.CurrentCulture;
         return s => { Thread.CurrentThread.CurrentCulture = c; cb(s); };
      }
   }
}

namespace GeneXus.Utils
{
   public class msglist : List<string> { public void addItem(string text) { Add(text); } }

   public static class StringUtil
   {
      public static string RTrim(string s) { return (s ?? "").TrimEnd(' '); }
      public static string LTrim(string s) { return (s ?? "").TrimStart(' '); }
      public static string Trim(string s) { return (s ?? "").Trim(' '); }
      public static string Str(decimal v, int len, int dec) { return NToC(v, len, dec, ".", "").PadLeft(len); }
      public static string LTrimStr(decimal v, int len, int dec) { return NToC(v, len, dec, ".", ""); }
      /// <summary>
      /// Rounds half away from zero and uses only dec and decSep; len and thSep are ignored, so no
      /// thousands separator is ever written, unlike the runtime's NToC.
      /// </summary>
      public static string NToC(decimal v, int len, int dec, string decSep, string thSep)
      {
         return Math.Round(v, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture).Replace(".", decSep);
      }
      public static string Concat(string a, string b, string sep) { return (a ?? "") + sep + (b ?? ""); }
      public static string PadR(string s, int len, string fill) { s = s ?? ""; return s.Length >= len ? s : s + new string(fill[0], len - s.Length); }
      public static string PadL(string s, int len, string fill) { s = s ?? ""; return s.Length >= len ? s : new string(fill[0], len - s.Length) + s; }
      public static int StrCmp(string a, string b) { return string.CompareOrdinal(RTrim(a), RTrim(b)); }
   }

   public static class NumberUtil
   {
      static Random rnd = new Random();
      public static double Random() { lock (rnd) return rnd.NextDouble(); }
      public static decimal Val(string s, string sep)
      {
         decimal v;
         return decimal.TryParse((s ?? "").Trim().Replace(sep, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? v : 0;
      }
      public static decimal Int(decimal v) { return Math.Truncate(v); }
   }

   public static class GXUtil
   {
      /// <summary>
      /// Writes the source and exception to standard error, whereas the runtime records them in its
      /// log.
      /// </summary>
      public static void SaveToEventLog(string source, Exception e) { Console.Error.WriteLine(source + ": " + e); }
   }
}
