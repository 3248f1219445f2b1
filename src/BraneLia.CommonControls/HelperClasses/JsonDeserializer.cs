using System.Net;
using Newtonsoft.Json;

namespace BraneLia.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using WebClient webClient = new WebClient();

            // Network errors happen outside the try and reach the caller.
            byte[] data = webClient.DownloadData(url);

            // The body is always decoded as UTF-8, whatever charset the server reports.
            string jsonData = System.Text.Encoding.UTF8.GetString(data);


            try
            {
                return JsonConvert.DeserializeObject<T>(jsonData);
            }
            catch (Exception)  
            {
                // Only a parse failure lands here and yields default(T).
                return default(T);
            }
        }
        /// <summary>
        /// A missing file and malformed JSON both throw to the caller here.
        /// </summary>
        public static List<T> DeserializeJsonFromPathList(string path)
        {
            return JsonConvert.DeserializeObject<List<T>>(System.IO.File.ReadAllText(path));
        }
        public static T DeserializeJsonFromPath(string path)
        {
            return JsonConvert.DeserializeObject<T>(System.IO.File.ReadAllText(path));
        }

        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch 
            {
                // Malformed text yields default(T), so null for reference types.
                return default(T);
            }
        }

        public static string Serialize(object json)
        {
            try
            {
                return JsonConvert.SerializeObject(json);
            }
            catch 
            {
                // Null means serialization threw.
                return null;
            }
        }
    }
}
