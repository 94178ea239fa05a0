// A stand-in for the four Baidu cloud services that RenleVio calls: the OAuth token endpoint,
// speech recognition (server_api), speech synthesis (text2audio) and translation
// (api/trans/vip/translate). It is for running the app and its tests where Baidu can't be reached:
// it hands out tokens to any client, checks what the callers send, but understands no speech
// (it answers with the recording's length), synthesizes silence and translates nothing.
// Start: dotnet run --project stubs/BaiduStub -- http://127.0.0.1:8090/ [appid] [securityKey]
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace BaiduStub
{
    public static class Program
    {
        static readonly ConcurrentDictionary<string, bool> tokens = new ConcurrentDictionary<string, bool>();

        public static async Task Main(string[] args)
        {
            Start(args[0], args.ElementAtOrDefault(1) ?? "YOUR_APP_ID", args.ElementAtOrDefault(2) ?? "YOUR_SECURITY_KEY");
            Console.WriteLine("Baidu stand-in listening on " + args[0]);
            await Task.Delay(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on the base address and answers each request in the background until the
        /// listener is closed.
        /// </summary>
        public static HttpListener Start(string prefix, string appid, string key)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = await listener.GetContextAsync();
                    _ = Task.Run(() => Answer(context, appid, key));
                }
            });
            return listener;
        }

        static void Answer(HttpListenerContext context, string appid, string key)
        {
            HttpListenerRequest request = context.Request;
            MemoryStream body = new MemoryStream();
            request.InputStream.CopyTo(body);
            NameValueCollection form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body.ToArray()));
            string path = request.Url.AbsolutePath;
            (int status, string type, byte[] data) reply =
                path.EndsWith("/oauth/2.0/token") ? Token(request.QueryString) :
                path.EndsWith("/server_api") ? Recognize(request.QueryString["token"], request.ContentType, body.ToArray()) :
                path.EndsWith("/text2audio") ? Synthesize(form) :
                path.EndsWith("/api/trans/vip/translate") ? Translate(form, appid, key) :
                Json(404, new { error = "not found" });
            context.Response.StatusCode = reply.status;
            context.Response.ContentType = reply.type;
            context.Response.ContentLength64 = reply.data.Length;
            context.Response.OutputStream.Write(reply.data);
            context.Response.Close();
        }

        static (int, string, byte[]) Json(int status, object value)
        {
            return (status, "application/json; charset=utf-8", JsonSerializer.SerializeToUtf8Bytes(value));
        }

        static bool Issued(string token)
        {
            return token != null && tokens.ContainsKey(token);
        }

        static (int, string, byte[]) Token(NameValueCollection query)
        {
            if (query["grant_type"] != "client_credentials" || string.IsNullOrEmpty(query["client_id"]) || string.IsNullOrEmpty(query["client_secret"]))
                return Json(401, new { error = "invalid_client", error_description = "client credentials are required" });
            string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            tokens[token] = true;
            return Json(200, new { access_token = token, expires_in = 2592000 });
        }

        /// <summary>
        /// Checks the token, that the body is a WAV at the rate its Content-Type names and that it
        /// is not silent, then answers with a note of the recording's length.
        /// </summary>
        static (int, string, byte[]) Recognize(string token, string contentType, byte[] wav)
        {
            if (!Issued(token))
                return Json(200, new { err_no = 3302, err_msg = "authentication failed." });
            string rate = (contentType ?? "").Split(';').Select(part => part.Trim())
                .FirstOrDefault(part => part.StartsWith("rate="))?.Substring(5);
            int channels = 0, sampleRate = 0, bits = 0;
            long dataStart = -1, dataLength = 0;
            long at = 12;
            bool riff = wav.Length >= 12 && Encoding.ASCII.GetString(wav, 0, 4) == "RIFF" && Encoding.ASCII.GetString(wav, 8, 4) == "WAVE";
            while (riff && at + 8 <= wav.Length)
            {
                string id = Encoding.ASCII.GetString(wav, (int)at, 4);
                long size = BitConverter.ToUInt32(wav, (int)at + 4);
                if (id == "fmt " && size >= 16 && at + 24 <= wav.Length)
                {
                    channels = BitConverter.ToInt16(wav, (int)at + 10);
                    sampleRate = BitConverter.ToInt32(wav, (int)at + 12);
                    bits = BitConverter.ToInt16(wav, (int)at + 22);
                }
                if (id == "data")
                {
                    dataStart = at + 8;
                    dataLength = Math.Min(size, wav.Length - dataStart);
                    break;
                }
                at += 8 + size + (size & 1);
            }
            if (dataStart < 0 || channels < 1 || bits < 8 || rate != sampleRate.ToString(CultureInfo.InvariantCulture))
                return Json(200, new { err_no = 3300, err_msg = "speech input parameter error." });
            if (wav.Skip((int)dataStart).Take((int)dataLength).All(b => b == 0))
                return Json(200, new { err_no = 3301, err_msg = "speech quality error." });
            double seconds = (double)dataLength / (sampleRate * channels * (bits / 8));
            string note = "一段" + seconds.ToString("0.0", CultureInfo.InvariantCulture) + "秒的录音，";
            return Json(200, new { err_no = 0, err_msg = "success.", result = new[] { note } });
        }

        /// <summary>
        /// Answers a known token with a WAV of silence, a quarter of a second per character of tex.
        /// </summary>
        static (int, string, byte[]) Synthesize(NameValueCollection form)
        {
            if (!Issued(form["tok"]))
                return Json(200, new { err_no = 502, err_msg = "access token invalid or no longer valid" });
            int length = 2 * 4000 * (form["tex"] ?? "").Length;
            MemoryStream wav = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(wav);
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            writer.Write(36 + length);
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)1);
            writer.Write(16000);
            writer.Write(32000);
            writer.Write((short)2);
            writer.Write((short)16);
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write(length);
            writer.Write(new byte[length]);
            return (200, "audio/wav", wav.ToArray());
        }

        /// <summary>
        /// Checks the sign, the lowercase hex MD5 of appid + q + salt + key, and hands q back
        /// unchanged as its own translation.
        /// </summary>
        static (int, string, byte[]) Translate(NameValueCollection form, string appid, string key)
        {
            string q = form["q"] ?? "";
            string sign = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(appid + q + form["salt"] + key))).ToLowerInvariant();
            if (form["sign"] != sign)
                return Json(200, new { error_code = "54001", error_msg = "Invalid Sign" });
            return Json(200, new { from = form["from"], to = form["to"], trans_result = new[] { new { src = q, dst = q } } });
        }
    }
}
