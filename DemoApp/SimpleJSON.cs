/*
 * Wraps JavaScriptSerializer so decoded JSON comes back in non-generic collections. convert
 * rewrites the serializer's dictionaries and object arrays recursively, while encoding hands the
 * value straight to Serialize.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace DemoApp
{
    /// <summary>
    /// JSON through the framework's JavaScriptSerializer: objects decode to Hashtable, arrays to
    /// ArrayList. Bad input throws.
    /// </summary>
    public static class SimpleJSON
    {
        public static object JsonDecode(string json)
        {
            return convert(new JavaScriptSerializer().DeserializeObject(json));
        }

        public static string JsonEncode(object value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }

        private static object convert(object value)
        {
            // DeserializeObject gives Dictionary<string, object> for JSON objects. Each value is
            // converted in turn, so an object inside an array inside an object also ends up as a
            // Hashtable.
            IDictionary<string, object> map = value as IDictionary<string, object>;
            if (map != null)
            {
                Hashtable table = new Hashtable();
                foreach (KeyValuePair<string, object> entry in map)
                {
                    table[entry.Key] = convert(entry.Value);
                }
                return table;
            }
            object[] array = value as object[];
            if (array != null)
            {
                ArrayList list = new ArrayList();
                foreach (object item in array)
                {
                    list.Add(convert(item));
                }
                return list;
            }
            // Strings, booleans and null pass through unchanged; a whole number arrives as int and
            // a fraction such as 1.5 as decimal.
            return value;
        }
    }
}
