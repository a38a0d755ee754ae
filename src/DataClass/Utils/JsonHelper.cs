/*
 * Serializes objects to indented JSON with Newtonsoft.Json, either writing null members or leaving
 * them out, and deserializes JSON text into a reference type.
 */
using Newtonsoft.Json;

namespace DataClass.Utils
{
    public static class JsonHelper
    {
        public static string ToJson(object t)
        {
            return JsonConvert.SerializeObject(t, Formatting.Indented,
                             new JsonSerializerSettings()
                             {
                                 NullValueHandling = NullValueHandling.Include
                             });
        }
        /// <summary>
        /// When HasNullIgnore is true, null properties are omitted from the output; when false, the
        /// call falls back to the first overload, which writes them as null.
        /// </summary>
        public static string ToJson(object t,bool HasNullIgnore)
        {
            if (HasNullIgnore)
            {
                return JsonConvert.SerializeObject(t, Formatting.Indented,
                               new JsonSerializerSettings()
                               {
                                   NullValueHandling = NullValueHandling.Ignore
                               });
            }
            else
            {
                return ToJson(t);
            }
           
        }

        public static T FromJson<T>(string strJson) where T:class
        {
            // Null or empty text gives null without calling the deserializer; other malformed text
            // throws from JsonConvert.
            if (!string.IsNullOrEmpty(strJson))
            {
                return JsonConvert.DeserializeObject<T>(strJson);
            }
            else
            {
                return null;
            }
          
        }

    }
}
