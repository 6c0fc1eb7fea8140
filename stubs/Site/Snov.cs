// The stand-in for the e-mail finder web app (app.snov.io): its sign-in, the domain search with
// position filters and paging, each prospect's page (its e-mail, add to list, more details: social
// links, e-mail, phone, job position), and the finder by name and domain. Built from the seed's finder
// account and prospects (see Program.cs); adding to a list is logged.
using System.Text;
using System.Text.RegularExpressions;
using static StandIn.Router;

namespace StandIn;

public class Prospect
{
    public string id { get; set; } = "";
    public string name { get; set; } = "";
    public string position { get; set; } = "";
    public string domain { get; set; } = "";
    public string email { get; set; } = "";
    public string phone { get; set; } = "";
    public string location { get; set; } = "";
    public string linkedin { get; set; } = "";
}

public class FinderAccount
{
    public string email { get; set; } = "";
    public string password { get; set; } = "";
}

public partial class Seed
{
    public FinderAccount finder { get; set; } = new();
    public List<Prospect> prospects { get; set; } = new();
}

public static class Snov
{
    const int ROWS = 2;

    public static async Task Handle(HttpContext context, State state, string path)
    {
        var finder = state.Data.finder;
        if (path == "/login" && context.Request.Method == "POST")
        {
            var form = await context.Request.ReadFormAsync();
            bool ok = form["email"] == finder.email && form["password"] == finder.password && finder.email != "";
            if (ok)
                context.Response.Cookies.Append("snov", finder.email);
            context.Response.Redirect(ok ? "/domain-search" : "/login");
            return;
        }
        if (path == "/login")
        {
            await Html(context, "Log in", "<form method='post' action='/login'><input name='email'><input name='password' type='password'>" +
                "<button type='submit'>Log in</button></form>");
            return;
        }
        if (context.Request.Cookies["snov"] != finder.email)
        {
            context.Response.Redirect("/login");
            return;
        }
        Match prospect = Regex.Match(path, "^/prospect/([^/]+)$");
        if (path == "/domain-search")
            await DomainSearch(context, state);
        else if (prospect.Success && state.Data.prospects.Any(p => p.id == prospect.Groups[1].Value))
            await Prospect(context, state.Data.prospects.First(p => p.id == prospect.Groups[1].Value));
        else if (path == "/email-finder")
        {
            var q = context.Request.Query;
            var found = state.Data.prospects.FirstOrDefault(p => p.domain == q["domain"] && p.name == q["first"] + " " + q["last"]);
            await context.Response.WriteAsync(found?.email ?? "");
        }
        else if (path == "/standin/list" && context.Request.Method == "POST")
        {
            var data = await Json(context);
            state.Record("list", finder.email, ("prospect", data["prospect"]), ("list", data["list"]));
        }
        else
            context.Response.StatusCode = 404;
    }

    /// <summary>The prospects at the domain whose position holds one of the chosen positions.</summary>
    static async Task DomainSearch(HttpContext context, State state)
    {
        var query = context.Request.Query;
        string domain = query["domain"].ToString().Trim().Replace("https://", "").Replace("http://", "").Replace("www.", "").TrimEnd('/');
        var positions = query["positions"].ToString().Split('|', StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim().ToLower()).Where(x => x != "").ToList();
        int page = int.TryParse(query["page"], out int n) ? n : 1;
        var found = domain == "" ? new List<Prospect>() : state.Data.prospects.Where(p => p.domain == domain
            && (positions.Count == 0 || positions.Any(x => p.position.ToLower().Contains(x)))).ToList();
        var html = new StringBuilder("<textarea id='bulkDomainSearch' oninput=\"if (this.value.indexOf('\\n') >= 0) go({ domain: this.value.trim() })\">" +
            "</textarea><label class='multiselect__input-box'><input oninput=\"if (this.value.indexOf('\\n') >= 0) add(this)\" " +
            "onkeydown=\"if (event.key == 'Enter') add(this)\"></label><span id='tags'></span>" +
            "<div class='btn-snovio position__btn' onclick=\"go({ positions: tags.join('|'), page: 1 })\">Apply</div><table><tbody>");
        foreach (var p in found.Skip((page - 1) * ROWS).Take(ROWS))
            html.Append("<tr><td><a href='/prospect/" + p.id + "'>" + E(p.name) + "</a></td><td>" + E(p.position) + "</td></tr>");
        html.Append("</tbody></table>");
        if (found.Count > page * ROWS)
            html.Append("<div class='pagination__cell pagination__cell--big' onclick='go({ page: " + (page + 1) + " })'>Next</div>");
        html.Append("<script>var tags = [];" +
            "function add(input) { var v = input.value.trim(); tags.push(v); input.value = ''; document.getElementById('tags').textContent = tags.join(', '); }" +
            "function go(values) { var url = new URL(location.href); for (var k in values) url.searchParams.set(k, values[k]); location.href = url; }</script>");
        await Html(context, "Domain search", html.ToString());
    }

    static async Task Prospect(HttpContext context, Prospect p)
    {
        await Html(context, p.name, "<h2>" + E(p.name) + "</h2>" + (p.email == "" ? "" : "<div class='email__value'>" + E(p.email) + "</div>") + "<button class='btn-snovio' onclick=\"document.getElementById('lists').style.display='block'\">" +
            "Add to list</button><div id='lists' style='display:none'><div onclick=\"post('/standin/list', { prospect: '" + p.id + "', list: 'SSM List' });" +
            " this.parentNode.style.display='none'\">SSM List</div></div>" +
            "<div class='social-links__wrap'>" + (p.linkedin == "" ? "" : "<a href='https://www.linkedin.com/in/" + p.linkedin + "/'>LinkedIn</a>") + "</div>" +
            "<button class='tabs-content__more-btn' onclick=\"document.getElementById('details').style.display='block'; this.remove()\">View more</button>" +
            "<div id='details' style='display:none'><div class='tabs-content__section'>Name:<br>" + E(p.name) + "<br>Location:<br>" + E(p.location) + "</div>" +
            "<div class='tabs-content__section sorted-fields'>Email:<br>" + E(p.email) + "<br>Phone:<br>" + E(p.phone) + "</div>" +
            "<div><div>Job position: " + E(p.position) + "</div></div></div>");
    }
}
