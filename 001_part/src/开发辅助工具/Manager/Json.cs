/*
 * Pretty-prints JSON text, and tests whether text parses as JSON at all or as a JSON array, using
 * Newtonsoft.Json. The three static methods are independent and keep no state.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;

namespace 开发辅助工具.Manager
{
    public class Json
    {
        public static string ConvertJsonString(string str)
        {
            JsonSerializer serializer = new JsonSerializer();
            TextReader tr = new StringReader(str);
            JsonTextReader jtr = new JsonTextReader(tr);
            // Deserializing to object yields a token tree, which is then written back out with
            // four-space indentation. Malformed text throws here, since nothing catches it.
            object obj = serializer.Deserialize(jtr);
            if (obj != null)
            {
                StringWriter textWriter = new StringWriter();
                JsonTextWriter jsonWriter = new JsonTextWriter(textWriter)
                {
                    Formatting = Newtonsoft.Json.Formatting.Indented,
                    Indentation = 4,
                    IndentChar = ' '
                };
                serializer.Serialize(jsonWriter, obj);
                return textWriter.ToString();
            }
            else
            {
                // A null result, as from the JSON literal null, returns the input unchanged.
                return str;
            }
        }


        /// <summary>
        /// 是否是JSON数组
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsArray(string str)
        {
            try
            {
                // Parse throws for objects and primitives, so only text whose root is an array
                // returns true.
                JArray.Parse(str);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 是否为JSON
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsJson(string str)
        {
            try
            {
                // Any valid root counts as JSON, including a bare number such as 42.
                JsonConvert.DeserializeObject(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
