/*
 * Helpers for JSON text: re-indenting a JSON string with four spaces, testing whether text parses
 * as a JSON array, and passing general JSON detection to JsonSplit.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ryCommon;
using System.IO;
using System.Windows.Forms;

namespace 开发辅助工具.Manager
{
    public class Json
    {
        public static string ConvertJsonString(string str)
        {
            var serializer = new JsonSerializer();
            TextReader tr = new StringReader(str);
            var jtr = new JsonTextReader(tr);
            // The text is read into a generic token tree and written back indented; input with no
            // content yields null and is returned unchanged, while malformed JSON throws out of
            // the method.
            var obj = serializer.Deserialize(jtr);
            if (obj != null)
            {
                var textWriter = new StringWriter();
                var jsonWriter = new JsonTextWriter(textWriter)
                {
                    Formatting = Formatting.Indented,
                    Indentation = 4,
                    IndentChar = ' '
                };
                serializer.Serialize(jsonWriter, obj);
                return textWriter.ToString();
            }
            return str;
        }

        public static bool IsArray(string str)
        {
            try
            {
                // An object, a scalar or unparsable text all make Parse throw, and each is
                // reported as false.
                JArray.Parse(str);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsJson(string str)
        {
            return JsonSplit.IsJson(str);
        }
    }
}
