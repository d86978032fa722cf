// Stand-in for Google's translation service (v2 REST), which can't be reached here. It is not a
// translator: it answers POST /language/translate/v2 (form fields q, source, target) in the
// service's JSON format with the text marked by the target language, "[fr] Hello", and refuses a
// target that is not a two-letter language code with 400 Bad Request, as the service refuses a
// language it does not translate. Listens on http://localhost:PORT/ (first argument, default 5089).
using System.Net;
using System.Text;
using System.Text.Json;
using System.Web;

var listener = new HttpListener();
listener.Prefixes.Add($"http://localhost:{(args.Length > 0 ? args[0] : "5089")}/");
listener.Start();
Console.WriteLine("Google translation stand-in listening on " + string.Join(" ", listener.Prefixes));
while (true)
{
    var context = listener.GetContext();
    using var body = new StreamReader(context.Request.InputStream, Encoding.UTF8);
    var form = HttpUtility.ParseQueryString(body.ReadToEnd());
    string target = form["target"] ?? "";
    object answer;
    if (context.Request.Url!.AbsolutePath != "/language/translate/v2")
    {
        context.Response.StatusCode = 404;
        answer = new { error = new { code = 404, message = "Not Found" } };
    }
    else if (target.Length != 2 || !target.All(char.IsLetter))
    {
        context.Response.StatusCode = 400;
        answer = new { error = new { code = 400, message = $"Bad language pair: {form["source"]}|{target}" } };
    }
    else
    {
        answer = new { data = new { translations = new[] { new { translatedText = $"[{target}] {form["q"]}" } } } };
    }
    byte[] bytes = JsonSerializer.SerializeToUtf8Bytes(answer);
    context.Response.ContentType = "application/json; charset=UTF-8";
    context.Response.OutputStream.Write(bytes);
    context.Response.Close();
}
