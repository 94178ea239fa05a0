/*
 * Sends WAV audio to a speech recognition endpoint and returns the response text without parsing
 * it. Recognize first awaits getToken, which fetches an access token and caches it in the public
 * static myToken only while that field is empty. BaiduAudioCompose reads the same field, and
 * Recognize posts with the client that getToken creates.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace RenleVio
{
    public class BaiduAudioRecognize
    {
        static HttpClient client;
        public static string serverURL = "https://vop.baidu.com/server_api";
        public static string tokenURL = "https://openapi.baidu.com/oauth/2.0/token";
       public static string myToken = "";
        private static string apiKey = "YOUR_API_KEY";
        private static string secretKey = "YOUR_SECRET_KEY";
        static string cuid = "8905899";
        static async Task getToken()
        {
            if (string.IsNullOrEmpty(myToken))
            {
                client = new HttpClient();
                string authHost = $"{tokenURL}?grant_type=client_credentials&client_id={apiKey}&client_secret={secretKey}";
                string info = await client.GetStringAsync(authHost);
                var template = new { access_token = "" };
                var tk = JsonConvert.DeserializeAnonymousType(info, template);
                myToken = tk.access_token;
            }
        }
        public static async Task<string> Recognize(byte[] buffer)
        {
            await getToken();
            HttpContent body = new ByteArrayContent(buffer);
            // The buffer is sent unchanged, so its audio must already match the declared WAV type
            // and 16000 rate.
            body.Headers.Add("Content-Type", "audio/wav; rate=16000");
           
            // The token and cuid travel in the query string, while the audio forms the whole body.
            HttpResponseMessage response = await client.PostAsync(serverURL + "?cuid=" + cuid + "&token=" + myToken, body);
            string content = await response.Content.ReadAsStringAsync();
            return content;
        }
    }
}
