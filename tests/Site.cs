/*
 * Acts as one browser against the running site, using a shared cookie container to carry the
 * session between requests. Each call blocks on the async result. The port comes from the PORT
 * environment variable and defaults to 8080.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;

// A browser on the started site (start.sh), with its own cookies.
class Site
{
    public static readonly string root = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("PORT") ?? "8080");
    readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });

    public Site(string agent = null)
    {
        if (agent != null)
            client.DefaultRequestHeaders.Add("User-Agent", agent);
    }

    public HttpResponseMessage Get(string path)
    {
        return client.GetAsync(root + path).Result;
    }

    // Fills in the sign-in form that a page sent the browser to, and follows it back.
    public HttpResponseMessage SignIn(string user, string password, string url)
    {
        // The return address goes fully escaped into the url query value, which the login page
        // redirects to.
        string login = root + "/Account/Login.aspx?url=" + Uri.EscapeDataString(root + url);
        string page = client.GetStringAsync(login).Result;
        // Hidden ASP.NET fields such as __VIEWSTATE are copied from the page so the post is
        // handled as a click on sign_in.
        var form = Regex.Matches(page, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"").Cast<Match>()
            .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        form["user_name"] = user;
        form["password"] = password;
        form["sign_in"] = "Sign in";
        return client.PostAsync(login, new FormUrlEncodedContent(form)).Result;
    }

    public string Call(string page, string method, string json)
    {
        var body = new StringContent(json, Encoding.UTF8, "application/json");
        // Web methods are posted as JSON to page/method under /src.
        return client.PostAsync(root + "/src/" + page + "/" + method, body).Result.Content.ReadAsStringAsync().Result;
    }

    public static string Text(HttpResponseMessage response)
    {
        return response.Content.ReadAsStringAsync().Result;
    }
}
