/*
 * Base for model objects that load from and save to JSON. Each subclass supplies three things: a
 * reset, a loader that reads a JObject and a writer that builds a JObject. This class turns a raw
 * JSON string into a call to that loader and adds a text normaliser. A string that is blank, fails
 * to parse, or parses to null falls back to the subclass reset.
 */
using Newtonsoft.Json.Linq;

namespace TelsaVan.ShopUserPc.Model
{
    public abstract class IObjData
    {
        public abstract void InitObject();
        public abstract void SetObject(JObject obj);
        public abstract JObject ToJsonObject();

        public void SetObject(string jsonString)
        {
            try
            {
                if (false == string.IsNullOrWhiteSpace(jsonString))
                {
                    JObject jObj = JObject.Parse(jsonString);
                    if (null != jObj)
                    {
                        SetObject(jObj);
                    }
                    else
                    {
                        this.InitObject();
                    }
                }
                else
                {
                    this.InitObject();
                }
            }
            catch (System.Exception)
            {
                // JObject.Parse throws on malformed text and on JSON whose root is not an object,
                // such as an array, so both cases end in a reset instead of an exception.
                this.InitObject();
            }
        }

        /// <summary>
        /// Turns line breaks and tabs into spaces, collapses double spaces and trims both ends. An
        /// empty string comes back unchanged. Replace runs only once, so four spaces in a row
        /// shrink to two, not one.
        /// </summary>
        public string StringCheck(string origianlString)
        {
            string replaceString = origianlString;
            if (0 < replaceString.Length)
            {
                replaceString = replaceString.Replace("\r\n", " ");
                replaceString = replaceString.Replace("\r", " ");
                replaceString = replaceString.Replace("\n", " ");
                replaceString = replaceString.Replace("\t", " ");
                replaceString = replaceString.Replace("  ", " ");
                replaceString = replaceString.Trim();
            }

            return (replaceString);
        }
    }
}
