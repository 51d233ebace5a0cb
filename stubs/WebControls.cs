// Stand-in for the runtime library's web controls (no registry serves it here): the grid writes
// its rows as HTML table rows; the user controls render plain HTML stand-ins that post their
// events through the page's gx() script.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
   public class GXWebForm { public string Internalname = "FORM", Caption = ""; }

   public class GXWebColumn { }

   public class GXWebGrid
   {
      IGxContext context;
      public Dictionary<string, object> Properties = new Dictionary<string, object>();
      public GXWebGrid(IGxContext context) { this.context = context; }
      public int GetWrapped() { return 1; }
      public void AddObjectProperty(string name, object value) { Properties[name] = value; }
      public void AddRow(GXWebRow row) { context.WriteHtmlText("</tr>"); }
   }

   public class GXWebRow
   {
      IGxContext context;
      public static GXWebRow GetNew(IGxContext context, GXWebGrid grid) { return new GXWebRow { context = context }; }
      // Writes the cell's value (props 1, formatted 2), as a link (5, target 6, tooltip 7) where
      // given, or a combo's description, and closes the cell.
      public void AddColumnProperties(string type, int kind, bool ajax, object[] props)
      {
         string text;
         if (type == "combobox") text = HttpUtility.HtmlEncode(((GXCombobox)props[0]).Description((string)props[2]));
         else
         {
            string value = Convert.ToString(props[2]) != "" ? Convert.ToString(props[2]) : Convert.ToString(props[1]);
            text = HttpUtility.HtmlEncode(value);
            string link = Convert.ToString(props[5]), tip = Convert.ToString(props[7]);
            if (link != "")
               text = "<a href=\"" + HttpUtility.HtmlAttributeEncode(link) + "\"" + (Convert.ToString(props[6]) != "" ? " target=\"" + props[6] + "\"" : "")
                  + (tip != "" ? " title=\"" + HttpUtility.HtmlAttributeEncode(tip) + "\"" : "") + ">" + text + "</a>";
         }
         context.WriteHtmlText(text + "</td>");
      }
   }

   public class GXCombobox
   {
      List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
      public string Name = "", WebTags = "", CurrentValue = "";
      public int Visible = 1;
      public int ItemCount { get { return items.Count; } }
      public void addItem(string value, string description, int index) { if (!items.Any(i => i.Key == value)) items.Add(new KeyValuePair<string, string>(value, description)); }
      public string getValidValue(string value) { return items.Any(i => i.Key == value) || items.Count == 0 ? value : items[0].Key; }
      public string Description(string value) { return items.FirstOrDefault(i => i.Key == value).Value ?? ""; }
      public string ToJavascriptSource() { return new JArray(items.Select(i => new JArray(i.Key, i.Value))).ToString(Newtonsoft.Json.Formatting.None); }
   }

   public class GXUserControl
   {
      Dictionary<string, string> props = new Dictionary<string, string>();
      public void SetProperty(string name, object value) { props[name] = Convert.ToString(value is bool b ? (b ? "true" : "false") : value); }
      // The new-window opener opens its Target when this request called it.
      public void OpenWindow() { SetProperty("Open", "true"); }
      string Prop(string name) { return props.TryGetValue(name, out var v) ? v : ""; }
      static string Attr(string s) { return HttpUtility.HtmlAttributeEncode(s); }
      static string Js(string s) { return HttpUtility.JavaScriptStringEncode(s); }
      static string Btn(string label, string ev, string fields) { return "<button type=\"button\" onclick=\"gx('" + ev + "',{" + Attr(fields) + "})\">" + HttpUtility.HtmlEncode(label) + "</button> "; }

      public void Render(IGxContext context, string type, string name, string container)
      {
         var sb = new StringBuilder("<div id=\"" + name + "\" class=\"" + type + "\">");
         switch (type)
         {
            case "panel":
               sb.Append("<h2>" + HttpUtility.HtmlEncode(Prop("Title")) + "</h2>");
               break;
            case "pagination":
            {
               string ev = name + ".CHANGEPAGE", fld = name + "_SelectedPage:";
               int cur = int.Parse("0" + Prop("CurrentPage")), count = int.Parse("0" + Prop("PageCount"));
               sb.Append(Btn("Primeira", ev, fld + "'First'") + Btn("Anterior", ev, fld + "'Previous'"));
               for (int i = 1; i <= count; i++) sb.Append(i == cur ? "<b>" + i + "</b> " : Btn(i.ToString(), ev, fld + "'" + i + "'"));
               sb.Append(Btn("Próxima", ev, fld + "'Next'") + Btn("Última", ev, fld + "'Last'"));
               sb.Append("<select onchange=\"gx('" + name + ".CHANGEROWSPERPAGE',{" + name + "_RowsPerPageSelectedValue:this.value})\">");
               foreach (string n in Prop("RowsPerPageOptions").Split(','))
                  sb.Append("<option" + (n == Prop("RowsPerPageSelectedValue") ? " selected" : "") + ">" + n + "</option>");
               sb.Append("</select>");
               break;
            }
            case "ddogrid":
               RenderDropDowns(sb, name);
               break;
            case "columnsselector":
            {
               var sel = JToken.Parse(Prop("ColumnsSelectorValues") == "" ? "{}" : Prop("ColumnsSelectorValues"));
               sb.Append("<span>" + HttpUtility.HtmlEncode(Prop("Caption")) + ":</span>");
               foreach (var c in (sel["Columns"] as JArray) ?? new JArray())
                  sb.Append(" <label><input type=\"checkbox\" class=\"gxcol\"" + ((bool)c["Isvisible"] ? " checked" : "") + " onchange=\"var s=" + Attr(sel.ToString(Newtonsoft.Json.Formatting.None))
                     + ";var b=document.querySelectorAll('#" + name + " .gxcol');for(var i=0;i<b.length;i++)s.Columns[i].Isvisible=b[i].checked;gx('" + name + ".ONCOLUMNSCHANGED',{" + name + "_ColumnsSelectorValues:JSON.stringify(s)})\">"
                     + HttpUtility.HtmlEncode((string)c["Displayname"] != "" ? (string)c["Displayname"] : (string)c["Columnname"]) + "</label>");
               break;
            }
            case "managefilters":
               foreach (var o in (JToken.Parse(Prop("DropDownOptionsData") == "" ? "[]" : Prop("DropDownOptionsData")) as JArray) ?? new JArray())
                  sb.Append(Btn((string)o["Title"], name + ".ONOPTIONCLICKED", name + "_ActiveEventKey:'" + Js((string)o["Eventkey"]) + "'"));
               break;
            case "innewwindow":
               if (Prop("Open") == "true")
                  sb.Append("<a href=\"" + Attr(Prop("Target")) + "\" target=\"_blank\">" + HttpUtility.HtmlEncode(Prop("Target")) + "</a><script>window.open('" + Js(Prop("Target")) + "','_blank','width=" + Prop("Width") + ",height=" + Prop("Height") + "')</script>");
               break;
         }
         context.WriteHtmlText(sb.Append("</div>").ToString());
      }

      // The column dropdown: for each column (ColumnIds "n:Attribute" pipe-separated with the
      // titles, filter types and current values) sort up or down and a filter form.
      void RenderDropDowns(StringBuilder sb, string name)
      {
         string[] ids = Prop("ColumnIds").Split('|'), titles = Prop("ColumnsTitles").Split('|'), types = Prop("DataListType").Split('|'),
            text = Prop("FilteredText_set").Split('|'), to = Prop("FilteredTextTo_set").Split('|'), sel = Prop("SelectedValue_set").Split('|'),
            fixedv = Prop("DataListFixedValues").Split('|'), filterType = Prop("FilterType").Split('|');
         string ev = name + ".ONOPTIONCLICKED";
         sb.Append("<span>" + HttpUtility.HtmlEncode(Prop("SortedStatus")) + "</span><table><tr>");
         for (int i = 0; i < ids.Length; i++)
         {
            string[] id = ids[i].Split(':'); if (id.Length < 2) continue;
            string col = name + "_SelectedColumn:'" + id[1] + "'", f = "gxf" + i;
            sb.Append("<td>" + HttpUtility.HtmlEncode(At(titles, i)) + "<br>"
               + Btn("▲", ev, col + "," + name + "_ActiveEventKey:'<#OrderASC#>'," + name + "_SelectedValue_get:'" + id[0] + "'")
               + Btn("▼", ev, col + "," + name + "_ActiveEventKey:'<#OrderDSC#>'," + name + "_SelectedValue_get:'" + id[0] + "'") + "<br>");
            string get;
            if (At(types, i) == "FixedValues")
            {
               var chosen = At(sel, i).Trim('[', ']').Split(',');
               foreach (string fv in At(fixedv, i).Split(','))
               {
                  string[] kv = fv.Split(':'); if (kv.Length < 2) continue;
                  sb.Append("<label><input type=\"checkbox\" name=\"" + f + "\" value=\"" + kv[0] + "\"" + (chosen.Contains(kv[0]) ? " checked" : "") + ">" + HttpUtility.HtmlEncode(kv[1]) + "</label> ");
               }
               get = name + "_SelectedValue_get:'['+Array.prototype.map.call(document.querySelectorAll('input[name=" + f + "]:checked'),function(c){return c.value}).join(',')+']'";
            }
            else
            {
               sb.Append("<input id=\"" + f + "\" size=\"8\" value=\"" + Attr(At(text, i)) + "\">");
               get = name + "_FilteredText_get:document.getElementById('" + f + "').value";
               if (At(filterType, i) == "Numeric")
               {
                  sb.Append(" até <input id=\"" + f + "t\" size=\"8\" value=\"" + Attr(At(to, i)) + "\">");
                  get += "," + name + "_FilteredTextTo_get:document.getElementById('" + f + "t').value";
               }
               else
               {
                  sb.Append(" = <input id=\"" + f + "s\" size=\"8\" value=\"" + Attr(At(sel, i)) + "\">");
                  get += "," + name + "_SelectedValue_get:document.getElementById('" + f + "s').value";
               }
            }
            sb.Append(" " + Btn("Filtrar", ev, col + "," + name + "_ActiveEventKey:'<#Filter#>'," + get) + "</td>");
         }
         sb.Append("</tr></table>");
      }
      static string At(string[] a, int i) { return i < a.Length ? a[i] : ""; }
   }
}
