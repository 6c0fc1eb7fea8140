// The stand-in for the professional network's company search (with its size and location filters
// and paging), its company pages, and the connection request on a profile (Connect, Add a note,
// Send), built from the seed's companies and people (see Program.cs).
using System.Text;
using System.Text.RegularExpressions;
using static StandIn.Router;

namespace StandIn;

public class Company
{
    public string id { get; set; } = "";
    public string name { get; set; } = "";
    public int size { get; set; }
    public string location { get; set; } = "";
    public string website { get; set; } = "";
}

public partial class Seed
{
    public List<Company> companies { get; set; } = new();
}

public static partial class Linkedin
{
    const int COMPANIES = 2;
    static readonly int[] sizes = { 1, 11, 51, 201, 501, 1001, 5001, 10001 };
    static readonly string[] sizeNames = { "1-10", "11-50", "51-200", "201-500", "501-1,000", "1,001-5,000", "5,001-10,000", "10,001+" };
    static readonly bool companyPages = AddPages(CompanyPages);

    static async Task<bool> CompanyPages(HttpContext context, State state, Account account, string path)
    {
        Match company = Regex.Match(path, "^/company/([^/]+)/$");
        if (path == "/search/results/companies/")
            await Companies(context, state);
        else if (company.Success && state.Data.companies.Any(c => c.id == company.Groups[1].Value))
        {
            var found = state.Data.companies.First(c => c.id == company.Groups[1].Value);
            await Html(context, found.name, "<h1>" + E(found.name) + "</h1><p>" + E(found.location) + "</p>" +
                "<a class='ember-view org-top-card-primary-actions__action' href='" + E(found.website) + "'>Visit website</a>");
        }
        else if (path == "/standin/invite" && context.Request.Method == "POST")
        {
            var data = await Json(context);
            lock (account)
                account.sent.Add(new Invitation { person = data["to"], age = "now" });
            state.Record("invite", account.username, ("to", data["to"]), ("note", data["note"]), ("email", data.GetValueOrDefault("email", "")));
            await context.Response.WriteAsync("ok");
        }
        else
            return false;
        return true;
    }

    /// <summary>Companies whose name holds the keyword, in the chosen size buckets and headquarters location.</summary>
    static async Task Companies(HttpContext context, State state)
    {
        var query = context.Request.Query;
        string keyword = query["keywords"].ToString().ToLower(), geo = query["geo"];
        var chosen = query["size"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
        int page = int.TryParse(query["page"], out int p) ? p : 1;
        var found = state.Data.companies.Where(c => c.name.ToLower().Contains(keyword)
            && (chosen.Count == 0 || chosen.Contains(Array.FindLastIndex(sizes, s => s <= c.size) + 1))
            && (string.IsNullOrEmpty(geo) || c.location == geo)).ToList();
        var html = new StringBuilder("<button id='searchFilter_companySize' onclick=\"show('sizes')\">Company size</button>" +
            "<button id='searchFilter_companyHqGeo' onclick=\"show('geo')\">Locations</button>" +
            "<div id='hoverable-outlet-company-size-filter-value' style='display:none'><ul>");
        for (int i = 0; i < sizes.Length; i++)
            html.Append("<li class='search-reusables__collection-values-item'><label><p class='display-flex' onclick=\"pick(" + (i + 1) + ", this)\">" +
                sizeNames[i] + " employees</p></label></li>");
        html.Append("</ul><button data-control-name='filter_show_results' onclick='apply()'>Show results</button></div>" +
            "<div id='geo' style='display:none'><input placeholder='Add a location' oninput='suggest(this.value)'><div id='suggestions'></div>" +
            "<button data-control-name='filter_show_results' onclick='apply()'>Show results</button></div><ul>");
        foreach (var c in found.Skip((page - 1) * COMPANIES).Take(COMPANIES))
            html.Append("<li><a class='app-aware-link  scale-down ' href='" + SITE + "/company/" + c.id + "/'>" + E(c.name) + "</a> " + c.size + " employees, " + E(c.location) + "</li>");
        html.Append("</ul>");
        if (found.Count > page * COMPANIES)
            html.Append("<button onclick=\"go('page', " + (page + 1) + ")\"><span>Next</span></button>");
        string locations = System.Text.Json.JsonSerializer.Serialize(state.Data.companies.Select(c => c.location).Distinct());
        html.Append("<script>var picked = [], place = ''; var places = " + locations + ";" +
            "function show(id) { document.getElementById(id == 'sizes' ? 'hoverable-outlet-company-size-filter-value' : 'geo').style.display = 'block'; }" +
            "function pick(n, p) { picked.push(n); p.style.fontWeight = 'bold'; }" +
            "function suggest(text) { document.getElementById('suggestions').innerHTML = places.filter(function (l) { return text && l.toLowerCase().indexOf(text.toLowerCase()) >= 0; })" +
            ".map(function (l) { return \"<div role='option' onclick='place = this.textContent'>\" + l + '</div>'; }).join(''); }" +
            "function go(key, value) { var url = new URL(location.href); url.searchParams.set(key, value); if (key != 'page') url.searchParams.delete('page'); location.href = url; }" +
            "function apply() { if (picked.length) go('size', picked.join(',')); else if (place) go('geo', place); }</script>");
        await Html(context, "Companies", html.ToString());
    }
}
