using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Talks HTTP to the site that run.sh serves at 127.0.0.1:8080, with no SMTP server running.
public class SiteTests
{
    readonly HttpClient client = new(new HttpClientHandler { CookieContainer = new() }) { BaseAddress = new("http://127.0.0.1:8080/") };

    async Task<string> Get(string url)
    {
        var response = await client.GetAsync(url);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    // The full name of a control, from the end of its name.
    static string Name(string html, string name) => Regex.Match(html, @"ctl00\$[\w$]*\$" + name).Value;

    // Posts the page back with its hidden fields and the given ones.
    async Task<string> PostBack(string url, string html, params (string name, string value)[] fields)
    {
        var form = Regex.Matches(html, "<input type=\"hidden\" name=\"(.*?)\".*?value=\"(.*?)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        foreach (var (name, value) in fields)
            form[name.StartsWith("__") ? name : Name(html, name)] = value;
        var response = await client.PostAsync(url, new FormUrlEncodedContent(form));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    [Theory]
    [InlineData("Default.aspx")]
    [InlineData("Articles.aspx")]
    [InlineData("ArticlesDetails.aspx?id=1")]
    [InlineData("Collective.aspx")]
    [InlineData("CollectiveDetails.aspx?id=1")]
    [InlineData("Contacts.aspx")]
    [InlineData("TextPages.aspx?id=1")]
    public async Task EveryPageOpensInsideTheMasterWithJQuery(string url)
    {
        var html = await Get(url);
        var head = html[..html.IndexOf("</head>")];
        Assert.Contains("src='Scripts/jquery-1.11.3.min.js'", head);
        Assert.Contains("src='Scripts/jquery-migrate-1.2.1.min.js'", head);
        Assert.Contains(Name(html, "bSendFeedback"), html);
    }

    [Fact]
    public async Task ScriptFilesAreServed()
    {
        Assert.Contains("jQuery v1.11.3", await Get("Scripts/jquery-1.11.3.min.js"));
        Assert.Contains("jQuery Migrate v1.2.1", await Get("Scripts/jquery-migrate-1.2.1.min.js"));
    }
}
