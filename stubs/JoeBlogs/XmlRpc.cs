// Stand-in for the XML-RPC transport inside the JoeBlogs WordPress client library: a small
// XML-RPC client over HttpWebRequest and System.Xml.Linq (methodCall out, methodResponse in).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace JoeBlogs
{
    internal static class XmlRpc
    {
        const string DateFormat = "yyyyMMdd'T'HH':'mm':'ss";

        /// <summary>Posts the call to url and returns the response value; a fault throws with its fault string.</summary>
        public static object Call(string url, string method, params object[] args)
        {
            var call = new XDocument(new XElement("methodCall", new XElement("methodName", method),
                new XElement("params", args.Select(a => new XElement("param", ToValue(a))))));
            byte[] body = Encoding.UTF8.GetBytes(call.Declaration + call.ToString(SaveOptions.DisableFormatting));
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.ServicePoint.Expect100Continue = false;
            request.ContentLength = body.Length;
            using (var stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            XDocument response;
            using (var webResponse = request.GetResponse())
            using (var stream = webResponse.GetResponseStream())
                response = XDocument.Load(stream);
            XElement root = response.Root;
            XElement fault = root.Element("fault");
            if (fault != null)
            {
                var detail = FromValue(fault.Element("value")) as IDictionary<string, object>;
                object text = null;
                detail?.TryGetValue("faultString", out text);
                throw new Exception(Convert.ToString(text ?? "XML-RPC fault"));
            }
            return FromValue(root.Element("params").Element("param").Element("value"));
        }

        static XElement ToValue(object v)
        {
            XElement inner;
            switch (v)
            {
                case null: inner = new XElement("string", ""); break;
                case string s: inner = new XElement("string", s); break;
                case int i: inner = new XElement("int", i.ToString(CultureInfo.InvariantCulture)); break;
                case bool b: inner = new XElement("boolean", b ? "1" : "0"); break;
                case double d: inner = new XElement("double", d.ToString("R", CultureInfo.InvariantCulture)); break;
                case DateTime t: inner = new XElement("dateTime.iso8601", t.ToString(DateFormat, CultureInfo.InvariantCulture)); break;
                case byte[] bytes: inner = new XElement("base64", Convert.ToBase64String(bytes)); break;
                case IDictionary<string, object> map:
                    inner = new XElement("struct", map.Where(m => m.Value != null)
                        .Select(m => new XElement("member", new XElement("name", m.Key), ToValue(m.Value))));
                    break;
                case IEnumerable list:
                    inner = new XElement("array", new XElement("data", list.Cast<object>().Select(ToValue)));
                    break;
                default: throw new ArgumentException("No XML-RPC type for " + v.GetType());
            }
            return new XElement("value", inner);
        }

        static object FromValue(XElement value)
        {
            XElement inner = value.Elements().FirstOrDefault();
            if (inner == null) return value.Value;
            string text = inner.Value;
            switch (inner.Name.LocalName)
            {
                case "string": return text;
                case "int": case "i4": case "i8": return int.Parse(text.Trim(), CultureInfo.InvariantCulture);
                case "boolean": return text.Trim() == "1";
                case "double": return double.Parse(text.Trim(), CultureInfo.InvariantCulture);
                case "dateTime.iso8601":
                    return DateTime.ParseExact(text.Trim().TrimEnd('Z'), new[] { DateFormat, "yyyy-MM-dd'T'HH':'mm':'ss" },
                        CultureInfo.InvariantCulture, DateTimeStyles.None);
                case "base64": return Convert.FromBase64String(text.Trim());
                case "nil": return null;
                case "struct":
                    return inner.Elements("member").ToDictionary(m => m.Element("name").Value, m => FromValue(m.Element("value")));
                case "array":
                    return inner.Element("data").Elements("value").Select(FromValue).ToArray();
                default: throw new FormatException("Unknown XML-RPC type " + inner.Name.LocalName);
            }
        }
    }
}
