/*
 * Drives the running site over HTTP, checking that pages render the shared layout and scripts,
 * that lists lead to details pages, that content follows the ?id= query, that the feedback form
 * mails or reports failure, and that login shows the pageData block. Get and PostBack both assert
 * a 200 status before returning the body. PostBack replays the hidden fields scraped from an
 * earlier response, and Name turns short control IDs into their full generated names. The assembly
 * attribute below makes the tests run one at a time.
 */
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
    /// <summary>
    /// The cookie container keeps the forms-authentication cookie between requests of one test.
    /// That is why Articles.aspx, fetched with a plain GET after logging in, still shows pageData;
    /// xUnit builds a new instance per test, so cookies don't carry over between tests.
    /// </summary>
    readonly HttpClient client = new(new HttpClientHandler { CookieContainer = new() }) { BaseAddress = new("http://127.0.0.1:8080/") };

    async Task<string> Get(string url)
    {
        var response = await client.GetAsync(url);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    // The full name of a control, or of the first one inside it, from its ID.
    static string Name(string html, string id) => Regex.Match(html, @"ctl00\$[\w$]*\$" + id + @"[\w$]*").Value;

    // Posts the page back with its hidden fields and the given ones.
    async Task<string> PostBack(string url, string html, params (string name, string value)[] fields)
    {
        // Scrapes each hidden input with its HTML-decoded value. The pattern needs type, then
        // name, then value in that order inside the tag, so an input written in another order is
        // skipped.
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
        // Cuts the page at the first </head> so the script tags are looked for only in the head; a
        // page without </head> makes IndexOf return -1 and the range throw.
        var head = html[..html.IndexOf("</head>")];
        Assert.Contains("src='Scripts/jquery-1.11.3.min.js'", head);
        Assert.Contains("src='Scripts/jquery-migrate-1.2.1.min.js'", head);
        // This markup is expected on every page, so finding it on each one checks the common
        // layout.
        Assert.Contains(Name(html, "bSendFeedback"), html);
        Assert.Contains("<a href=\"TextPages.aspx?id=2\">", html);
        Assert.Contains("ул. Садовая, 12<br />", html);
    }

    [Fact]
    public async Task HomePageShowsSlidesAndText()
    {
        var html = await Get("Default.aspx");
        Assert.Contains("<h3>Клиника К-5</h3> Лечим всей семьёй", html);
        Assert.Contains("<h3>Диагностика</h3>", html);
        Assert.Contains("Добро пожаловать", html);
    }

    [Theory]
    [InlineData("Articles.aspx", "ArticlesDetails", "прививку", "Витамин D")]
    [InlineData("Collective.aspx", "CollectiveDetails", "стаж 20", "стаж 15")]
    public async Task ListLeadsToDetailsPages(string list, string details, string first, string second)
    {
        // Exactly two details links are expected. Each entry's text must show only on its own
        // page, which shows that the details page picks its content by ?id=.
        var links = Regex.Matches(await Get(list), details + @"\.aspx\?id=\d+").Select(m => m.Value).ToList();
        Assert.Equal(2, links.Count);
        var firstPage = await Get(links[0]);
        var secondPage = await Get(links[1]);
        Assert.Contains(first, firstPage);
        Assert.DoesNotContain(second, firstPage);
        Assert.Contains(second, secondPage);
    }

    [Fact]
    public async Task TextPageShowsTheTextOfItsId()
    {
        Assert.Contains("Терапия", await Get("TextPages.aspx?id=1"));
        Assert.DoesNotContain("Терапия", await Get("TextPages.aspx?id=2"));
        // An id with no entry must still answer 200, because Get asserts it, and must render no
        // text.
        Assert.DoesNotContain("Терапия", await Get("TextPages.aspx?id=404"));
    }

    [Fact]
    public async Task ScriptFilesAreServed()
    {
        Assert.Contains("jQuery v1.11.3", await Get("Scripts/jquery-1.11.3.min.js"));
        Assert.Contains("jQuery Migrate v1.2.1", await Get("Scripts/jquery-migrate-1.2.1.min.js"));
    }

    static readonly string[] Fields = { "tbName", "tbPhone", "tbEmail", "tbData", "tbTime", "tbComments" };
    static readonly string[] Values = { "Иван Петренко", "0501234567", "ivan@example.com", "12.12.2026", "10:30", "first visit" };
    const string Sent = "alert('Спасибо! Ваша заявка отправлена.');";

    /// <summary>
    /// Zips the six fields with their values in order and adds bSendFeedback, because posting a
    /// button's name is what raises its click handler.
    /// </summary>
    async Task<string> SendForm() =>
        await PostBack("Contacts.aspx", await Get("Contacts.aspx"), Fields.Zip(Values).Append(("bSendFeedback", "x")).ToArray());

    // Decodes the mail's =?utf-8?Q?...?= words.
    static string DecodeWords(string text) => Regex.Replace(text, @"=\?utf-8\?Q\?(.*?)\?=", word => Encoding.UTF8.GetString(
        Regex.Matches(word.Groups[1].Value, "=..|.").Select(c => c.Length == 3 ? Convert.ToByte(c.Value[1..], 16) : (byte)c.Value[0]).ToArray()));

    [Fact]
    public async Task FormMailsTheRequestAndEmptiesItself()
    {
        var maildir = Path.Combine(Directory.CreateTempSubdirectory().FullName, "mail");
        // Starts a local aiosmtpd server that stores each message in a maildir. The loop then
        // tries a TCP connect every 100 ms, with no time limit, until the server accepts.
        using var smtp = Process.Start("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox " + maildir);
        try
        {
            while (true)
                try { using var tcp = new TcpClient("127.0.0.1", 2525); break; }
                catch (SocketException) { await Task.Delay(100); }
            var html = await SendForm();
            Assert.Contains(Sent, html);
            // After a successful send none of the entered values may appear in the response, so
            // the form must have been cleared.
            Assert.All(Values, value => Assert.DoesNotContain(value, html));
            var mail = File.ReadAllText(Assert.Single(Directory.GetFiles(maildir + "/new")));
            // The headers end at the first blank line and are decoded before matching. The rest,
            // still starting with that newline, goes to base64 decoding, which skips whitespace.
            var end = mail.IndexOf("\n\n");
            var headers = DecodeWords(mail[..end]);
            Assert.Contains("To: clinic@k-5.com.ua", headers);
            Assert.Contains("From: \"Сайт k-5.com.ua\" <site@k-5.com.ua>", headers);
            Assert.Contains("Subject: Запись на приём", headers);
            var body = Encoding.UTF8.GetString(Convert.FromBase64String(mail[end..]));
            // Each non-empty body line is a label, ": ", then a value, and the values must equal
            // Values in order. Only the first ": " splits, so a line "X: 10:30" yields "10:30".
            Assert.Equal(Values, body.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => line[(line.IndexOf(": ") + 2)..]));
        }
        finally { smtp.Kill(); }
    }

    [Fact]
    public async Task FormShowsTheFatalErrorWithoutSmtpServer()
    {
        var html = await SendForm();
        Assert.Contains("Не удалось отправить заявку.", html);
        Assert.DoesNotContain(Sent, html);
    }

    [Fact]
    public async Task OnlyTheSignedInAdministratorSeesPageData()
    {
        var html = await Get("Default.aspx");
        Assert.DoesNotContain("pageData", html);
        html = await PostBack("Default.aspx", html, ("UserName", "admin"), ("Password", "wrong"), ("LoginButton", "Log In"));
        Assert.Contains("Your login attempt was not successful", html);
        Assert.DoesNotContain("pageData", html);
        html = await PostBack("Default.aspx", html, ("UserName", "admin"), ("Password", "k5-admin"), ("LoginButton", "Log In"));
        Assert.Contains("<div id=\"pageData\">Главная</div>", html);
        Assert.Contains("<div id=\"pageData\">Статьи</div>", await Get("Articles.aspx"));
        // Logging out posts __EVENTTARGET with the logout control's name, as a link postback does;
        // afterwards the block is gone and the login button is back.
        html = await PostBack("Default.aspx", html, ("__EVENTTARGET", Name(html, "logout")));
        Assert.DoesNotContain("pageData", html);
        Assert.Contains(Name(html, "LoginButton"), html);
    }
}
