// Stand-in for the runtime library's web part (no registry serves it here). A page is an ASP.NET
// handler that answers every request with a whole HTML page: its events come from a form POST
// (_EventName), their input values from the posted fields that the event metadata names. The user
// controls render as plain HTML with one small inline script that posts their events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXDataArea : IHttpHandler, IRequiresSessionState
   {
      public IGxContext context;
      protected bool IsMain;
      public GXWebForm Form;
      Dictionary<string, string> events = new Dictionary<string, string>();
      string[] parms; int parmIdx;
      const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
      public bool IsReusable { get { return false; } }
      public void ProcessRequest(HttpContext http)
      {
         context = new GxContext(http); IsMain = true;
         string q = http.Request.Url.Query;
         parms = q.Length > 1 ? q.Substring(1).Split(',').Select(HttpUtility.UrlDecode).ToArray() : new string[0];
         http.Response.ContentType = "text/html; charset=utf-8";
         webExecute();
         if (context.Redirected != null) { http.Response.Clear(); http.Response.Redirect(context.Redirected, false); }
      }
      public abstract void webExecute();
      public virtual void initialize() { }
      public virtual void cleanup() { }
      public virtual void InitializeDynEvents() { }
      protected void flushBuffer() { }
      protected void setEventMetadata(string key, string part) { events[key] = (events.TryGetValue(key, out var s) ? s : "") + part; }
      // Property changes travel in AJAX answers, which this stand-in never sends.
      protected void AssignProp(string prefix, bool pageOnly, string control, string property, string value, bool send) { }
      /// <summary>
      /// Always false in this stub, whereas the runtime reports whether the current request is an
      /// AJAX call.
      /// </summary>
      protected bool isAjaxCallMode() { return false; }
      protected bool isFullAjaxMode() { return false; }
      protected bool isPostBack() { return context.HttpContext.Request.HttpMethod == "POST"; }
      protected string cgiGet(string name) { return context.HttpContext.Request.Form[name] ?? ""; }
      protected string GetNextPar() { return parmIdx < parms.Length ? parms[parmIdx++] : ""; }
      protected string formatLink(string page, string[] args) { return page + (args.Length > 0 ? "?" + string.Join(",", args.Select(HttpUtility.UrlEncode)) : ""); }
      protected void CallWebObject(string url) { context.Redirected = url; }
      protected string GetHash(string value)
      {
         using (var sha = System.Security.Cryptography.SHA256.Create())
            return Convert.ToBase64String(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(value ?? "")));
      }
      protected msglist GX_msglist { get { return context.Messages; } }

      /// <summary>
      /// Runs the posted event: fills the inputs of REFRESH (which runs after it) and of the event
      /// from the posted fields, then calls its handler by name.
      /// </summary>
      protected void dispatchEvent()
      {
         string ev = cgiGet("_EventName");
         if (!events.ContainsKey(ev)) return;
         if (events.ContainsKey("REFRESH")) fillParms("REFRESH");
         if (ev != "REFRESH") fillParms(ev);
         string handler = Regex.Match(events[ev], "handler:'(\\w+)'").Groups[1].Value;
         if (handler != "Refresh") GetType().GetMethod(handler, All).Invoke(this, null);
      }

      void fillParms(string ev)
      {
         string m = events[ev], ip = m.Substring(m.IndexOf("iparms:["));
         foreach (Match x in Regex.Matches(ip.Substring(0, ip.IndexOf(']')), @"\{av:'(\w+)'(?:,fld:'(\w+)')?(?:,ctrl:'(\w+)',prop:'(\w+)')?"))
         {
            var g = x.Groups;
            string fld = g[2].Success ? g[2].Value : g[3].Success ? g[3].Value + "_" + g[4].Value : g[1].Value;
            string v = context.HttpContext.Request.Form[fld];
            FieldInfo f = GetType().GetField(g[1].Value, All);
            if (v == null || f == null) continue;
            Type t = f.FieldType;
            if (typeof(IGxJson).IsAssignableFrom(t)) GxJson.Parse((IGxJson)f.GetValue(this), v);
            else if (t == typeof(string)) f.SetValue(this, v);
            else if (t == typeof(bool)) f.SetValue(this, v == "true" || v == "1" || v == "on");
            else f.SetValue(this, Convert.ChangeType(NumberUtil.Val(v, "."), t));
         }
      }

      // Enter in a field posts the default event: the page's refresh, or a form's confirm.
      protected void RenderHtmlOpenForm(string action, string defaultEvent = "REFRESH")
      {
         context.WriteHtmlText("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + HttpUtility.HtmlEncode(Form.Caption) + "</title>"
            + "<style>body{font-family:sans-serif}table.Grid td,table.Grid th{border:1px solid #ccc;padding:2px 6px}.gxmsg{color:#a00}</style>"
            + "<script>function gx(e,f){var m=document.forms[0];m._EventName.value=e;for(var k in f){var i=m.elements[k];"
            + "if(!i){i=document.createElement('input');i.type='hidden';i.name=k;m.appendChild(i);}i.value=f[k];}m.submit();}</script>"
            + "</head><body><form method=\"post\" action=\"" + action + "\" name=\"MAINFORM\" onsubmit=\"if(!this._EventName.value)this._EventName.value='" + defaultEvent + "'\">"
            + "<input type=\"hidden\" name=\"_EventName\" value=\"\">");
         foreach (string msg in context.Messages) context.WriteHtmlText("<div class=\"gxmsg\">" + HttpUtility.HtmlEncode(msg) + "</div>");
      }

      protected void RenderHtmlCloseForm()
      {
         foreach (var h in context.HiddenFields)
            context.WriteHtmlText("<input type=\"hidden\" name=\"" + h.Key + "\" value=\"" + HttpUtility.HtmlAttributeEncode(h.Value) + "\">");
         context.WriteHtmlText("</form></body></html>");
      }
   }

   public static class GxWebStd
   {
      public static void gx_hidden_field(IGxContext context, string name, string value) { context.HiddenFields[name] = value ?? ""; }
   }

   public class GxHttpRequest
   {
      IGxContext context;
      public GxHttpRequest(IGxContext context) { this.context = context; }
      public string Method { get { return context.HttpContext?.Request.HttpMethod ?? "GET"; } }
   }
}
