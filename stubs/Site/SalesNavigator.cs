// The stand-in for the professional network's Sales Navigator pages (www.linkedin.com/sales/...):
// the lead search with its filter panel (job title, current company, geography, years in the
// company, function, seniority, company headcount, industry, relationship, groups, shared
// experiences), result blocks and paging; the lead page with its message, InMail and connect forms,
// also served at the /in/ID address the program makes of a lead link; the lead's company page; the
// bulk e-mail invitation page; and group member pages with their message box. Built from the seed's
// leads, companies and groups; connection requests, messages, InMails, e-mail invitations and group
// messages are logged (see Program.cs).
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using static StandIn.Router;

namespace StandIn;

public class NavigatorLead
{
    public string id { get; set; } = "";
    public string name { get; set; } = "";
    public string title { get; set; } = "";
    /// <summary>A seed company's id; its size gives the lead's company headcount.</summary>
    public string company { get; set; } = "";
    public string location { get; set; } = "";
    public string function { get; set; } = "";
    public string seniority { get; set; } = "";
    public string industry { get; set; } = "";
    public string years { get; set; } = "";
    /// <summary>"2nd" or "3rd"; "1st" when the account is connected to the lead.</summary>
    public string degree { get; set; } = "";
    public string email { get; set; } = "";
    public bool premium { get; set; }
}

public class NavigatorGroup
{
    public string id { get; set; } = "";
    public string name { get; set; } = "";
    /// <summary>Lead ids and the user names of the accounts in the group.</summary>
    public List<string> members { get; set; } = new();
}

public partial class Seed
{
    public List<NavigatorLead> salesLeads { get; set; } = new();
    public List<NavigatorGroup> salesGroups { get; set; } = new();
}

public static partial class Linkedin
{
    const int SALES_PAGE = 25;
    static readonly string[] salesHeadcounts = { "Self-employed", "1-10", "11-50", "51-200", "201-500", "501-1000", "1001-5000", "5001-10,000", "10,000+" };
    static readonly int[] salesHeadcountTops = { 1, 10, 50, 200, 500, 1000, 5000, 10000 };
    static readonly string[] salesYears = { "Less than 1 year", "1 to 2 years", "3 to 5 years", "6 to 10 years", "More than 10 years" };
    static readonly string[] salesSeniorities = { "Owner", "Partner", "CXO", "VP", "Director", "Manager", "Senior", "Entry", "Training", "Unpaid" };
    static readonly string[] salesRelationships = { "1st degree connections", "2nd degree connections", "3rd+ degree connections", "Group members" };
    static readonly bool salesPages = AddPages(SalesPages);

    static async Task<bool> SalesPages(HttpContext context, State state, Account account, string path)
    {
        var request = context.Request;
        Match lead = Regex.Match(path, "^/(?:in/([^/]+)|sales/lead/([^,/]+)[^/]*)$");
        Match company = Regex.Match(path, "^/sales/company/([^/]+)$");
        Match group = Regex.Match(path, "^/groups/([^/]+)/members/?$");
        NavigatorLead found = lead.Success ? state.Data.salesLeads.FirstOrDefault(l => l.id == lead.Groups[1].Value + lead.Groups[2].Value) : null;
        if (path == "/sales/search/people" || path == "/sales/search/results")
            await SalesSearch(context, state, account, path.EndsWith("results"));
        else if (found != null)
            await SalesLead(context, state, account, found, lead.Groups[2].Success);
        else if (company.Success && state.Data.companies.Any(c => c.id == company.Groups[1].Value))
        {
            var c = state.Data.companies.First(c => c.id == company.Groups[1].Value);
            await Html(context, c.name, "<h1>" + E(c.name) + "</h1><p>" + E(c.location) + ", " + c.size + " employees</p>" +
                "<a data-control-name='visit_company_website' href='" + E(c.website) + "'>Visit website</a>");
        }
        else if (group.Success && state.Data.salesGroups.Any(g => g.id == group.Groups[1].Value))
            await SalesGroupMembers(context, state, account, state.Data.salesGroups.First(g => g.id == group.Groups[1].Value));
        else if (path == "/mynetwork/import-contacts/iwe/")
            await Html(context, "Invite by e-mail", "<h2>Invite your contacts by e-mail</h2><textarea name='message'></textarea>" +
                "<button id='send-iwe' onclick=\"post('/standin/sales-iwe', { emails: document.querySelector('textarea').value });" +
                " this.parentNode.insertAdjacentHTML('beforeend', 'Invitations sent')\">Send invitations</button>");
        else if (request.Method == "POST" && path.StartsWith("/standin/sales-"))
            await SalesAct(context, state, account, path);
        else
            return false;
        return true;
    }

    /// <summary>What the Sales Navigator pages' scripts post: a message or InMail, e-mail invitations, a group message (a connection request goes to /standin/invite).</summary>
    static async Task SalesAct(HttpContext context, State state, Account account, string path)
    {
        var data = await Json(context);
        switch (path)
        {
            case "/standin/sales-message":
                if (data["subject"] == "")
                    state.Record("message", account.username, ("to", data["to"]), ("text", data["text"]));
                else
                    state.Record("inmail", account.username, ("to", data["to"]), ("subject", data["subject"]), ("text", data["text"]));
                break;
            case "/standin/sales-iwe":
                foreach (string address in data["emails"].Split(',', ';', ' ', '\n').Select(a => a.Trim()).Where(a => a != ""))
                    state.Record("email-invite", account.username, ("to", address));
                break;
            case "/standin/sales-group":
                state.Record("group-message", account.username, ("group", data["group"]), ("to", data["to"]), ("text", data["text"]));
                break;
            default:
                context.Response.StatusCode = 404;
                return;
        }
        await context.Response.WriteAsync("ok");
    }

    static string SalesLink(NavigatorLead lead) => SITE + "/sales/lead/" + lead.id + ",NAME_SEARCH," + lead.id.Length;

    static Company SalesCompany(State state, NavigatorLead lead) => state.Data.companies.FirstOrDefault(c => c.id == lead.company) ?? new Company();

    static string SalesHeadcount(int size)
    {
        int i = Array.FindIndex(salesHeadcountTops, top => size <= top);
        return salesHeadcounts[i < 0 ? salesHeadcounts.Length - 1 : i];
    }

    static string SalesDegree(Account account, NavigatorLead lead)
    {
        lock (account)
            return account.connections.Contains(lead.id) ? "1st" : lead.degree;
    }

    static bool SalesInGroup(State state, Account account, NavigatorLead lead) =>
        state.Data.salesGroups.Any(g => g.members.Contains(account.username) && g.members.Contains(lead.id));

    /// <summary>The lead's region: its location or the country it ends with.</summary>
    static bool SalesInRegion(string location, string region) => location == region || location.EndsWith(", " + region);

    /// <summary>
    /// True when the lead holds the keyword (name, title or company) and, for each filter with
    /// values, matches one of them.
    /// </summary>
    static bool SalesMatch(State state, Account account, NavigatorLead lead, string keywords, Dictionary<string, List<string>> filters)
    {
        var company = SalesCompany(state, lead);
        string degree = SalesDegree(account, lead);
        Func<string, Func<string, bool>, bool> any = (key, test) => !filters.TryGetValue(key, out var values) || values.Count == 0 || values.Any(test);
        string k = keywords.Trim().ToLower();
        return (lead.name + " " + lead.title + " " + company.name).ToLower().Contains(k)
            && any("title", v => lead.title.ToLower().Contains(v.ToLower()))
            && any("company", v => company.name.ToLower().Contains(v.ToLower()))
            && any("geo", v => SalesInRegion(lead.location, v))
            && any("years", v => lead.years == v)
            && any("function", v => lead.function == v)
            && any("seniority", v => lead.seniority == v)
            && any("headcount", v => SalesHeadcount(company.size) == v)
            && any("industry", v => lead.industry == v)
            && any("relationship", v => v == "Group members" ? SalesInGroup(state, account, lead) : v.StartsWith(degree.Substring(0, 3)))
            && any("group", v => state.Data.salesGroups.Any(g => g.name == v && g.members.Contains(lead.id)))
            && any("shared", v => SalesInGroup(state, account, lead));
    }

    /// <summary>
    /// The lead search: the page (its filter panel and the results of the filters in its query) or,
    /// for the panel's script, only the results. The panel keeps the chosen filters and fetches the
    /// results again on each change.
    /// </summary>
    static async Task SalesSearch(HttpContext context, State state, Account account, bool resultsOnly)
    {
        var query = context.Request.Query;
        string keywords = query["keywords"].ToString(), spec = query["query"].ToString();
        var filters = spec.StartsWith("{") ? JsonSerializer.Deserialize<Dictionary<string, List<string>>>(spec) : new();
        int page = int.TryParse(query["page"], out int p) && p > 0 ? p : 1;
        var found = state.Data.salesLeads.Where(l => SalesMatch(state, account, l, keywords, filters)).ToList();
        var results = new StringBuilder("<p>" + found.Count + " results</p><ol>");
        foreach (var lead in found.Skip((page - 1) * SALES_PAGE).Take(SALES_PAGE))
        {
            var company = SalesCompany(state, lead);
            string link = SalesLink(lead);
            results.Append("<li><div class='flex flex-column'><div><a data-control-name='view_lead_panel_via_search_lead_name' href='" + link + "'>" +
                E(lead.name) + "</a>" + (lead.premium ? " <li-icon type='linkedin-premium-gold-icon'></li-icon>" : "") + "</div>" +
                "<div><span class='artdeco-entity-lockup__degree'>· " + SalesDegree(account, lead) + "</span></div>" +
                "<div class='artdeco-entity-lockup__caption ember-view'>" + E(lead.location) + "</div><div>" + E(lead.title) + "</div>" +
                "<div><a data-anonymize='company-name' href='" + SITE + "/sales/company/" + company.id + "'>" + E(company.name) + "</a></div></div>" +
                "<div><button type='button' onclick=\"location.href='" + link + "#connect'\">Connect</button> " +
                "<button type='button' onclick=\"location.href='" + link + "'\">Message</button></div></li>");
        }
        results.Append("</ol>");
        if (found.Count > page * SALES_PAGE)
            results.Append("<button onclick=\"location.href='/sales/search/people?query=" + Uri.EscapeDataString(JsonSerializer.Serialize(filters)) +
                "&keywords=" + Uri.EscapeDataString(keywords) + "&page=" + (page + 1) + "'\"><span>Next</span></button>");
        if (resultsOnly)
        {
            await context.Response.WriteAsync(results.ToString());
            return;
        }
        var leads = state.Data.salesLeads;
        var lists = new Dictionary<string, IEnumerable<string>>
        {
            ["title"] = leads.Select(l => l.title),
            ["geo"] = leads.SelectMany(l => new[] { l.location, l.location.Split(", ").Last() }).OrderBy(l => l.Length),
            ["function"] = leads.Select(l => l.function),
            ["industry"] = leads.Select(l => l.industry),
            ["group"] = state.Data.salesGroups.Select(g => g.name),
        }.ToDictionary(e => e.Key, e => e.Value.Where(v => v != "").Distinct());
        var panel = new StringBuilder("<button class='view-all-trigger' onclick=\"document.getElementById('filters').style.display='block'\">All filters</button>" +
            "<div id='filters' style='display:none'><button aria-label='Collapse filter panel' onclick=\"document.getElementById('filters').style.display='none'\">Hide filters</button>");
        void Section(string key, string label, string body) =>
            panel.Append("<div class='filter'><div onclick=\"section('" + key + "', '" + label + "')\"><div><span id='span-" + key + "'>Expand " + label +
                " filter</span></div></div><div id='body-" + key + "' style='display:none'>" + body + "<div id='chosen-" + key + "'></div></div></div>");
        string Options(string key, IEnumerable<string> values, string tag, string aria) => string.Join("", values.Select(v => "<" + tag + (tag == "button" ? " type='button'" : "") +
            (aria == null ? "" : " aria-label='Include " + E(v) + " in " + aria + " filter'") + " onclick=\"toggle('" + key + "', this.textContent, this)\">" + E(v) + "</" + tag + ">"));
        string Typeahead(string key, string attributes, string list = "") => "<input id='in-" + key + "' " + attributes + " oninput=\"suggest('" + key + "', this.value)\">" +
            "<ul id='sug-" + key + "'" + list + "></ul>";
        Section("title", "Current job title", Typeahead("title", "class='artdeco-typeahead__input search-filter__focus-target--input'", " aria-label='Suggested titles'"));
        Section("company", "Current Company", "<input placeholder='Add current companies' onkeydown=\"if (event.key == 'Enter') { add('company', this.value); this.value = ''; }\">");
        Section("geo", "Geography", Typeahead("geo", "placeholder='Add locations'"));
        Section("years", "Years in current company", "<ul>" + Options("years", salesYears, "li", "Years in current company") + "</ul>");
        Section("function", "Function", Typeahead("function", "placeholder='Add functions'"));
        Section("seniority", "Seniority level", "<ul>" + Options("seniority", salesSeniorities, "li", "Seniority level") + "</ul>");
        Section("headcount", "Company headcount", Options("headcount", salesHeadcounts, "button", null));
        Section("industry", "Industry", Typeahead("industry", "placeholder='Add industries'"));
        Section("relationship", "Connection", Options("relationship", salesRelationships, "div", null));
        Section("group", "Groups", Typeahead("group", "placeholder='Add groups'", " aria-label='Add groups'"));
        Section("shared", "Activities and shared experiences", Options("shared", new[] { "Have shared experiences with you" }, "button", null));
        panel.Append("</div>");
        string script = $$"""
            var f = {{JsonSerializer.Serialize(filters)}}, keywords = {{JsonSerializer.Serialize(keywords)}}, lists = {{JsonSerializer.Serialize(lists)}}, seq = 0;
            var kinds = { geo: 'Region', 'function': 'Function', industry: 'Industry' };
            function section(k, label) {
              var body = document.getElementById('body-' + k), open = body.style.display == 'none';
              body.style.display = open ? 'block' : 'none';
              document.getElementById('span-' + k).textContent = (open ? 'Collapse ' : 'Expand ') + label + ' filter';
            }
            function toggle(k, v, node) {
              var values = f[k] = f[k] || [], i = values.indexOf(v);
              if (i >= 0) values.splice(i, 1); else values.push(v);
              if (node) node.style.fontWeight = i >= 0 ? 'normal' : 'bold';
              document.getElementById('chosen-' + k).textContent = values.join('; ');
              apply();
            }
            function add(k, v) { v = v.trim(); if (v && (f[k] || []).indexOf(v) < 0) toggle(k, v); }
            function suggest(k, text) {
              var list = document.getElementById('sug-' + k), t = text.trim().toLowerCase();
              list.innerHTML = '';
              if (t) lists[k].filter(function (v) { return v.toLowerCase().indexOf(t) >= 0; }).forEach(function (v) {
                var item = document.createElement('li'), target = item;
                if (kinds[k]) item.setAttribute('aria-label', 'Include ' + v + ' in ' + kinds[k] + ' filter');
                else { target = document.createElement('button'); target.type = 'button'; item.appendChild(target); }
                target.textContent = v;
                target.onclick = function () { add(k, v); document.getElementById('in-' + k).value = ''; list.innerHTML = ''; };
                list.appendChild(item);
              });
            }
            function apply() {
              var q = new URLSearchParams({ query: JSON.stringify(f), keywords: keywords }), n = ++seq;
              history.replaceState(null, '', '/sales/search/people?' + q);
              fetch('/sales/search/results?' + q).then(function (r) { return r.text(); }).then(function (html) {
                if (n == seq) document.getElementById('search-results-container').innerHTML = html;
              });
            }
            history.replaceState(null, '', '/sales/search/people?' + new URLSearchParams({ query: JSON.stringify(f), keywords: keywords }) + (location.search.indexOf('page=') >= 0 ? '&page={{page}}' : ''));
            """;
        await Html(context, "Lead search", panel + "<div id='search-results-container' style='height:600px; overflow-y:auto'>" + results +
            "</div><script>" + script + "</script>");
    }

    /// <summary>
    /// The lead page: name, degree, title, company, location, the e-mail when the lead has one, a
    /// Message button (for a first-degree lead; on the Sales Navigator page also the InMail for the
    /// others), and the overflow menu with Connect, or Pending once invited. The profile address
    /// links the others to the Sales Navigator page.
    /// </summary>
    static async Task SalesLead(HttpContext context, State state, Account account, NavigatorLead lead, bool sales)
    {
        var company = SalesCompany(state, lead);
        string degree = SalesDegree(account, lead);
        bool invited;
        lock (account)
            invited = account.sent.Any(i => i.person == lead.id && !i.withdrawn);
        var html = new StringBuilder("<section id='profile-card-section'><img class='pv-top-card-profile-picture__image' src='http://127.0.0.1:" +
            state.HttpPort + "/img/" + lead.id + ".bmp'><div class='mt2 relative'><div class='info-container'><div><div><h1>" + E(lead.name) +
            "</h1> <abbr>" + degree + "</abbr></div></div></div><div>" + E(lead.title) + " at " + E(company.name) + "</div>" +
            "<span class='text-body-small inline t-black--light break-words'>" + E(lead.location) + "</span></div>");
        if (degree == "1st" || sales)
            html.Append("<button onclick='openForm(" + (degree != "1st" ? "true" : "false") + ")'><span>Message</span></button>");
        else
            html.Append("<div class='pvs-profile-actions '><a href='" + SalesLink(lead) + "'>View in Sales Navigator</a></div>");
        html.Append("<button class='right-actions-overflow-menu-trigger' onclick=\"document.getElementById('menu').style.display='block'\">More actions</button>" +
            "<div id='menu' style='display:none'>" + (invited ? "<li>Pending</li>" : degree == "1st" ? "" : "<div data-control-name='connect' onclick='connectForm()'>Connect</div>") +
            "</div></section><main id='main'><div id='profile-content'><h3>About</h3><p>" + E(lead.function) + ", " + E(lead.industry) + "</p>" +
            (lead.email == "" ? "" : "<h3>Contact info</h3><p>" + E(lead.email) + "</p>") + "</div></main><div id='form'></div>");
        string id = JsonSerializer.Serialize(lead.id);
        html.Append($$"""
            <script>
            function openForm(inmail) {
              document.getElementById('form').innerHTML = (inmail ? "<input name='subject' placeholder='Subject (required)'>" : '') +
                "<textarea id='box'></textarea><button data-control-name='send' onclick='send(" + inmail + ")'>Send</button>" +
                "<button data-control-name='overlay.close_conversation_window' onclick=\"document.getElementById('form').innerHTML=''\">Close</button>";
            }
            function send(inmail) {
              var text = document.getElementById('box').value.trim(), subject = inmail ? document.querySelector("input[name='subject']").value.trim() : '';
              if (!text || (inmail && !subject)) return;
              post('/standin/sales-message', { to: {{id}}, subject: subject, text: text });
              document.getElementById('form').innerHTML = 'Sent';
            }
            function connectForm() {
              document.getElementById('menu').style.display = 'none';
              document.getElementById('form').innerHTML = "<textarea id='connect-cta-form__invitation'></textarea><input id='connect-cta-form__email' placeholder='Their e-mail'>" +
                "<button class='button-primary-medium connect-cta-form__send' onclick='connect()'>Send invitation</button>";
            }
            function connect() {
              post('/standin/invite', { to: {{id}}, note: document.getElementById('connect-cta-form__invitation').value.trim(),
                email: document.getElementById('connect-cta-form__email').value.trim() });
              document.getElementById('form').innerHTML = 'Pending';
            }
            </script>
            """);
        await Html(context, lead.name, html.ToString());
    }

    /// <summary>A group's members, a search box that narrows the list, and for a member account a message box per member.</summary>
    static async Task SalesGroupMembers(HttpContext context, State state, Account account, NavigatorGroup group)
    {
        bool member = group.members.Contains(account.username);
        var html = new StringBuilder("<h2>" + E(group.name) + "</h2><input aria-label='Search members' oninput='search(this.value)'><ul>");
        foreach (var lead in group.members.Select(m => state.Data.salesLeads.FirstOrDefault(l => l.id == m)).Where(l => l != null))
            html.Append("<li class='member' data-name='" + E(lead.name) + "'>" + E(lead.name) + (member ? " <button aria-label='Send message to " + E(lead.name) +
                "' onclick='openForm(" + JsonSerializer.Serialize(lead.id) + ")'>Message</button>" : "") + "</li>");
        html.Append("</ul><div id='form'></div>");
        html.Append($$"""
            <script>
            var to;
            function search(text) {
              document.querySelectorAll('.member').forEach(function (m) { m.style.display = m.dataset.name.toLowerCase().indexOf(text.trim().toLowerCase()) >= 0 ? '' : 'none'; });
            }
            function openForm(id) {
              to = id;
              document.getElementById('form').innerHTML = "<textarea id='box'></textarea><button data-control-name='send' onclick='send()'>Send</button>" +
                "<button data-control-name='overlay.close_conversation_window' onclick=\"document.getElementById('form').innerHTML=''\">Close</button>";
            }
            function send() {
              var text = document.getElementById('box').value.trim();
              if (!text) return;
              post('/standin/sales-group', { group: {{JsonSerializer.Serialize(group.id)}}, to: to, text: text });
              document.getElementById('form').innerHTML = 'Sent';
            }
            </script>
            """);
        await Html(context, group.name, html.ToString());
    }
}
