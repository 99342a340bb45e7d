/*
 * Converts between objects and JSON text through the SimpleJSON encoder and decoder.
 * JSON_Object_Parsing decodes a response string and returns null when the input or the decoded
 * result is null. If decoding throws, it shows a message box and returns null.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DemoApp
{
    class JSONAdapter
    {
        public string ToJSON(object obj)
        {
            return SimpleJSON.JsonEncode(obj);
        }
        //to create object
        public object ToObject(string jsonString)
        {
            return SimpleJSON.JsonDecode(jsonString);
        }
    }

    public static class JSON_Parsing
    {
        public static object JSON_Object_Parsing(String response)
        {
            object decodedValue = null;

            if (response == null)
            {
                return null;
            }

            try
            {
                JSONAdapter adapt = new JSONAdapter();
                decodedValue = adapt.ToObject(response);

                if (decodedValue == null)
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // ToObject threw before decodedValue was assigned, so it is still null and the
                // method returns null.
                MessageBox.Show(e.Message, "Problem in Parsing the data returned from Evsavo");
            }
            return decodedValue;
        }
    }
}
