/*
 * Translates text through a translation endpoint and maps the JSON reply onto Translate and
 * Trans_resultItem. getTransResult gets a signed form from buildParams, posts it, and deserializes
 * the response. The signature is the Md5 of the app id, query, salt and key joined in that order.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Windows.Security.Cryptography;
using Windows.Security.Cryptography.Core;

namespace RenleVio
{
    public class Trans_resultItem
    {
        /// <summary>
        /// Property names match the reply's JSON keys, so deserialization fills them by name.
        /// </summary>
        public string src { get; set; }
        public string dst { get; set; }
    }

    public class Translate
    {
        public string from { get; set; }
        public string to { get; set; }
        /// <summary>
        /// Left null when the reply has no trans_result key.
        /// </summary>
        public List<Trans_resultItem> trans_result { get; set; }
    }
    public class BaiduTransApi
    {
        public static string TRANS_API_HOST = "https://api.fanyi.baidu.com/api/trans/vip/translate";
        private static string appid = "YOUR_APP_ID";
        private static string securityKey = "YOUR_SECURITY_KEY";
       static HttpClient client;

        /// <summary>
        /// One HttpClient is made on the first call and kept for the rest. The response text is
        /// deserialized directly into Translate.
        /// </summary>
        public static async Task<Translate> getTransResult(string query, string from,string to)
        {
            client = client ?? new HttpClient();
            HttpContent content = buildParams(query, from, to);
            HttpResponseMessage response = await client.PostAsync(TRANS_API_HOST, content);
            string result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<Translate>(result);
        }

        private static HttpContent buildParams(string query, string from, string to)
        {
            // The salt is the millisecond part of the current time, from 0 to 999. The same value
            // must go into both the signed string and the salt field, or the signature will not
            // match.
            int salt = DateTime.Now.Millisecond;
            // Order matters: with salt 42 the signed text is appid, then query, then "42", then
            // securityKey, joined with no separators. The raw query is hashed, not its URL-encoded
            // form.
            string src = appid + query + salt + securityKey;
            var @params = new List<KeyValuePair<string, string>>();
            @params.Add(new KeyValuePair<string, string>("q", query));
            @params.Add(new KeyValuePair<string, string>("from", from));
            @params.Add(new KeyValuePair<string, string>("to", to));
            @params.Add(new KeyValuePair<string, string>("appid", appid));
            @params.Add(new KeyValuePair<string, string>("salt",salt.ToString()));
            @params.Add(new KeyValuePair<string, string>("sign", Md5(src)));
            HttpContent content = new FormUrlEncodedContent(@params);
            return content;
        }
        public static String Md5(String msg)
        {


            HashAlgorithmProvider hashProvider = HashAlgorithmProvider.OpenAlgorithm(HashAlgorithmNames.Md5);
            // The string is hashed as its UTF-8 bytes.
            Windows.Storage.Streams.IBuffer bufferHashed = CryptographicBuffer.ConvertStringToBinary(msg, BinaryStringEncoding.Utf8);
            Windows.Storage.Streams.IBuffer hashResult = hashProvider.HashData(bufferHashed);
            // MD5 produces 16 bytes, so the returned hex string is always 32 characters long.
            String hashResultHexString = CryptographicBuffer.EncodeToHexString(hashResult);
            return hashResultHexString;
        }

    }
}
