/*
 * Converts text to speech by posting it as a form to a synthesis endpoint, then plays the returned
 * audio. getCompose first awaits getToken, which reuses the token held by BaiduAudioRecognize when
 * that one is set, and only then builds the form in getParameter, which reads myToken; so the
 * token step must finish first. Convert copies the response body into an in-memory random-access
 * stream. That stream is handed to a single MediaElement that is kept across calls.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.UI.Xaml.Controls;

namespace RenleVio
{
    public class BaiduAudioCompose
    {
        /// <summary>
        /// Created on first use by getToken or getCompose, then shared by every later request from
        /// this class.
        /// </summary>
        static HttpClient client;
        public static string serverURL = "https://tsn.baidu.com/text2audio";
        static string myToken = "";
        private static string apiKey = "YOUR_API_KEY";
        private static string secretKey = "YOUR_SECRET_KEY";
        static string cuid = "8905899";
        
       /// <summary>
       /// Created on the first getCompose and reused afterwards, so each new request replaces what
       /// the same player was playing.
       /// </summary>
       static  MediaElement playback;

        /// <summary>
        /// The token request runs only when BaiduAudioRecognize.myToken is empty, and the response's
        /// access_token field is kept in myToken. Otherwise BaiduAudioRecognize.myToken is copied.
        /// </summary>
        static async Task getToken()
        {
            if(string.IsNullOrEmpty(BaiduAudioRecognize.myToken))
            {
                client = client ?? new HttpClient();
                 string authHost = $"{BaiduAudioRecognize.tokenURL}?grant_type=client_credentials&client_id={apiKey}&client_secret={secretKey}";
                 string info = await client.GetStringAsync(authHost);
                 var template = new { access_token = "" };
                // Only access_token is read from the JSON reply. The value is stored here and not
                // in BaiduAudioRecognize.myToken, so while that field stays empty, every
                // getCompose call requests a fresh token.
                myToken = JsonConvert.DeserializeAnonymousType(info, template).access_token;
            }
            else
                myToken = BaiduAudioRecognize.myToken;
        }
        public static async Task getCompose(string msg)
        {
           client = client ?? new HttpClient();
            await getToken();
            HttpContent content = getParameter(msg);
             HttpResponseMessage response = await client.PostAsync(serverURL, content);
             Stream stream = await response.Content.ReadAsStreamAsync();
             if (playback == null)
            {
                playback = new MediaElement();
            }
            // Stopping first halts any earlier clip before its source is replaced.
            playback.Stop();
            var memoryStream = await Convert(stream);
            playback.SetSource(memoryStream,"audio/mp3");
            playback.Play();
        }

        static async  Task<Windows.Storage.Streams.IRandomAccessStream> Convert(Stream stream)
        {
            var buffer = default(Windows.Storage.Streams.IBuffer);
            var inputStream = stream.AsInputStream();
            using (var dataReader = new Windows.Storage.Streams.DataReader(inputStream))
            {
                // The whole body is loaded in one call sized by stream.Length, then detached as a
                // single buffer.
                await dataReader.LoadAsync((uint)stream.Length);
                buffer = dataReader.DetachBuffer();
            }
            var memoryStream = new Windows.Storage.Streams.InMemoryRandomAccessStream();
            await memoryStream.WriteAsync(buffer);
            // Writing leaves the stream at its end; the player reads from the start.
            memoryStream.Seek(0);
            return memoryStream;
        }
       static HttpContent getParameter(string msg)
        {
            List<KeyValuePair<string, string>> parameter = new List<KeyValuePair<string, string>>();
            parameter.Add(new KeyValuePair<string, string>("tex", msg));
            parameter.Add(new KeyValuePair<string, string>("lan", "zh"));
            // This holds only what getToken left in myToken, which is why getCompose awaits
            // getToken before building the form.
            parameter.Add(new KeyValuePair<string, string>("tok", myToken));
            parameter.Add(new KeyValuePair<string, string>("ctp", "1"));
            parameter.Add(new KeyValuePair<string, string>("cuid", "8929052"));
            // FormUrlEncodedContent URL-encodes each value, so msg can contain spaces and
            // non-ASCII text.
            HttpContent content = new FormUrlEncodedContent(parameter);
            return content;
        }
    }
}
