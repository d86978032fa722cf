/*
 * Translates one text by posting a form to the address in the GoogleTranslateAddress setting and
 * reading the first translation out of the JSON answer. A failing HTTP answer becomes an Exception
 * that carries the service's error message and names the target culture when the status is 400.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace GoogleTranslationApiServices
{
    /// <summary>
    /// Client of Google's translation service (v2 REST) at the GoogleTranslateAddress setting of
    /// App.config.
    /// </summary>
    public class GoogleTranslatorService : ITranslatorService
    {
        public string Translate(string text, CultureInfo from, CultureInfo to)
        {
            // Only the two-letter ISO language names are sent, so en-US and en-GB both go as "en";
            // a culture without a two-letter code, such as haw-US, gives its three-letter one,
            // "haw".
            var form = new NameValueCollection()
            {
                { "q", text },
                { "source", from.TwoLetterISOLanguageName },
                { "target", to.TwoLetterISOLanguageName },
                { "format", "text" },
                { "key", ConfigurationManager.AppSettings["GoogleTranslateKey"] }
            };
            using (var client = new WebClient())
            {
                try
                {
                    byte[] answer = client.UploadValues(ConfigurationManager.AppSettings["GoogleTranslateAddress"], form);
                    return (string)JObject.Parse(Encoding.UTF8.GetString(answer))["data"]["translations"][0]["translatedText"];
                }
                catch (WebException ex) when (ex.Response is HttpWebResponse)
                {
                    // Only WebExceptions with an HTTP response get here; a failure without one,
                    // such as no connection, propagates unchanged.
                    var response = (HttpWebResponse)ex.Response;
                    string message;
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        message = (string)JObject.Parse(reader.ReadToEnd())["error"]["message"];
                    }
                    // The service answers 400 Bad Request to a language it does not translate.
                    if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        throw new Exception(string.Format("Unsupported culture [{0}]: {1}", to.Name, message), ex);
                    }
                    throw new Exception(message, ex);
                }
            }
        }
    }
}
