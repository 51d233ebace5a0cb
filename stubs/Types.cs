// Stand-in for the runtime library's data types (no registry serves it here): the base of the
// structured data types and the collections, serialised to XML and JSON through Newtonsoft.Json
// by reflection over their gxTpr_ properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Application;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
   public interface IGxJson { JToken ToJ(); void FromJ(JToken t); }

   public abstract class GxUserType : IGxJson
   {
      protected IGxContext context;
      public GxUserType() { }
      public GxUserType(IGxContext context) { this.context = context; }
      IEnumerable<System.Reflection.PropertyInfo> Props() { return GetType().GetProperties().Where(p => p.Name.StartsWith("gxTpr_")); }
      public JToken ToJ()
      {
         var o = new JObject();
         foreach (var p in Props()) { object v = p.GetValue(this); o[p.Name.Substring(6)] = v is IGxJson j ? j.ToJ() : JToken.FromObject(v ?? ""); }
         return o;
      }
      public void FromJ(JToken t)
      {
         if (!(t is JObject o)) return;
         foreach (var p in Props())
         {
            JToken v = o[p.Name.Substring(6)];
            if (v == null || v.Type == JTokenType.Null) { (p.GetValue(this) as IList)?.Clear(); continue; }
            if (typeof(IGxJson).IsAssignableFrom(p.PropertyType)) ((IGxJson)p.GetValue(this)).FromJ(v);
            else p.SetValue(this, GxJson.Convert(v, p.PropertyType));
         }
      }
      public string ToJSonString() { return ToJ().ToString(Formatting.None); }
      public bool FromJSonString(string s, object msgs) { return GxJson.Parse(this, s); }
      /// <summary>
      /// The ns argument is ignored here, as it is in FromXml, so no namespace is written or
      /// checked, unlike the runtime's XML serialisation of structured types.
      /// </summary>
      public string ToXml(string name, string ns) { return GxJson.ToXml(ToJ(), name); }
      public bool FromXml(string s, object msgs, string name, string ns) { return GxJson.ParseXml(this, s); }
   }

   public static class GxJson
   {
      public static object Convert(JToken v, Type t)
      {
         if (t == typeof(bool) && v.Type == JTokenType.String) return (string)v == "true" || (string)v == "1";
         if (t != typeof(string) && v.Type == JTokenType.String && ((string)v).Trim() == "") return Activator.CreateInstance(t);
         return v.ToObject(t);
      }
      public static bool Parse(IGxJson o, string s)
      {
         try { o.FromJ(string.IsNullOrWhiteSpace(s) ? new JArray() : JToken.Parse(s)); return true; } catch (JsonException) { return false; }
      }
      // XML keeps the JSON's shape: one element a property, a collection's items repeat its element.
      public static string ToXml(JToken t, string name) { return JsonConvert.DeserializeXNode(new JObject { [name] = t }.ToString(), null).ToString(SaveOptions.DisableFormatting); }
      public static bool ParseXml(IGxJson o, string s)
      {
         if (string.IsNullOrWhiteSpace(s)) return false;
         try { o.FromJ(JToken.Parse(JsonConvert.SerializeXNode(XDocument.Parse(s), Formatting.None, true))); return true; }
         catch (Exception) { return false; }
      }
   }

   public class GxSimpleCollection<T> : List<T>, IGxJson
   {
      public T GetNumeric(int i) { return this[i - 1]; }
      public JToken ToJ() { return new JArray(this.Select(x => JToken.FromObject(x))); }
      public void FromJ(JToken t) { Clear(); foreach (var x in t is JArray a ? a : new JArray(t)) Add((T)GxJson.Convert(x, typeof(T))); }
      public string ToJSonString() { return ToJ().ToString(Formatting.None); }
      public bool FromJSonString(string s, object msgs) { return GxJson.Parse(this, s); }
   }

   public class GXBaseCollection<T> : List<T>, IGxJson where T : GxUserType, new()
   {
      public GXBaseCollection() { }
      /// <summary>
      /// Ignores context, itemName and ns, which the runtime's collection keeps to name and qualify
      /// its item elements in XML.
      /// </summary>
      public GXBaseCollection(IGxContext context, string itemName, string ns) { }
      public T Item(int i) { return this[i - 1]; }
      public JToken ToJ() { return new JArray(this.Select(x => x.ToJ())); }
      // From XML a single item comes as an object, not as a list of one.
      public void FromJ(JToken t) { Clear(); foreach (var x in t is JArray a ? a : new JArray(t)) { var e = new T(); e.FromJ(x); Add(e); } }
      public string ToJSonString() { return ToJ().ToString(Formatting.None); }
      public bool FromJSonString(string s, object msgs) { return GxJson.Parse(this, s); }
   }
}
