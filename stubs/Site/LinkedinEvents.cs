// Stand-in for the professional network's event pages (www.linkedin.com) that the Events screen
// drives: the event search results, an event page with its Attend button (which makes the signed-in
// account attend, logged as "attend"), the attendee list (shown to attendees) with its title and
// location filters and paging (the event people's profiles, with their open-profile line, are
// Linkedin.cs's). Built from the seed's linkedinEvents and eventPeople (EventsSeed.cs).
using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using static StandIn.Router;

namespace StandIn;

public static partial class Linkedin
{
    static readonly bool eventsAdded = AddPages(EventPages);
    const int EVENT_CARDS = 10;

    static async Task<bool> EventPages(HttpContext context, State state, Account account, string path)
    {
        var query = context.Request.Query;
        int page = int.TryParse(query["page"], out int p) && p > 0 ? p : 1;
        if (path == "/search/results/events/")
        {
            await EventSearch(context, state, query["keywords"].ToString(), page);
            return true;
        }
        if (path == "/standin/attend" && context.Request.Method == "POST")
        {
            var attended = FindEvent(state, (await Json(context)).GetValueOrDefault("event"));
            if (attended == null)
                return false;
            lock (attended)
                if (!attended.attending.Contains(account.username))
                    attended.attending.Add(account.username);
            state.Record("attend", account.username, ("event", attended.id));
            await context.Response.WriteAsync("ok");
            return true;
        }
        Match match = Regex.Match(path, "^/events/([^/]+)/(attendees/)?$");
        var ev = match.Success ? FindEvent(state, match.Groups[1].Value) : null;
        if (ev != null && !match.Groups[2].Success)
        {
            await EventPage(context, state, account, ev);
            return true;
        }
        if (ev != null)
        {
            await EventAttendees(context, state, account, ev, query["title"].ToString().Trim(), query["geo"].Select(g => g ?? "").ToList(), page);
            return true;
        }
        return false;
    }

    static LinkedinEvent FindEvent(State state, string id) => state.Data.linkedinEvents.FirstOrDefault(e => e.id == id);

    static bool Attending(LinkedinEvent ev, Account account)
    {
        lock (ev)
            return ev.attending.Contains(account.username);
    }

    /// <summary>"1 attendee", "1,234 attendees": the seed's attendees and the attending accounts.</summary>
    static string AttendeeCount(LinkedinEvent ev)
    {
        int count;
        lock (ev)
            count = ev.attendees.Count + ev.attending.Count;
        return count.ToString("N0", CultureInfo.InvariantCulture) + (count == 1 ? " attendee" : " attendees");
    }

    static string EventLink(LinkedinEvent ev) => SITE + "/events/" + ev.id + "/";

    static string CompanyLink(LinkedinEvent ev) => SITE + "/company/" + Regex.Replace(ev.company.ToLowerInvariant(), "[^a-z0-9]+", "-").Trim('-') + "/";

    /// <summary>The page's address with the page number changed, the other query values kept.</summary>
    static string EventPageLink(HttpContext context, int page)
    {
        var values = context.Request.Query.Where(q => q.Key != "page").SelectMany(q => q.Value.Select(v => Uri.EscapeDataString(q.Key) + "=" + Uri.EscapeDataString(v ?? "")));
        return "?" + string.Join("&", values.Append("page=" + page));
    }

    static string EventNext(HttpContext context, int shown, int page) =>
        shown > page * EVENT_CARDS ? "<button onclick=\"location.href='" + E(EventPageLink(context, page + 1)) + "'\"><span>Next</span></button>" : "";

    /// <summary>The events whose title, about or organiser holds every word of the keywords, ten a page.</summary>
    static async Task EventSearch(HttpContext context, State state, string keywords, int page)
    {
        string[] words = keywords.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var found = state.Data.linkedinEvents.Where(ev => words.All(w => (ev.title + " " + ev.about + " " + ev.company).Contains(w, StringComparison.OrdinalIgnoreCase))).ToList();
        var html = new StringBuilder("<h2>Events</h2><ul>");
        foreach (var ev in found.Skip((page - 1) * EVENT_CARDS).Take(EVENT_CARDS))
            html.Append("<li class='reusable-search__result-container'><div class='entity-result'><span class='entity-result__title-text t-16'>" +
                "<a class='app-aware-link ' href='" + EventLink(ev) + "'>" + E(ev.title) + "</a></span>" +
                "<div class='entity-result__primary-subtitle t-14 t-black t-normal'>" + E(ev.time) + "</div>" +
                "<div class='entity-result__secondary-subtitle t-14 t-normal'>" + E(ev.company) + "</div>" +
                "<p class='entity-result__summary t-12'>" + E(ev.about) + "</p>" +
                "<span class='reusable-search-simple-insight__text t-12'>" + AttendeeCount(ev) + "</span></div></li>");
        html.Append("</ul>" + EventNext(context, found.Count, page));
        await Html(context, "Events", html.ToString());
    }

    /// <summary>The event; its Attend button makes the account attend, and attendees get the attendee-list link.</summary>
    static async Task EventPage(HttpContext context, State state, Account account, LinkedinEvent ev)
    {
        bool attending = Attending(ev, account);
        var html = new StringBuilder("<h1>" + E(ev.title) + "</h1><div>" + E(ev.time) + "</div>" +
            "<div>Event by <a data-control-name='organizer_company' href='" + CompanyLink(ev) + "'>" + E(ev.company) + "</a></div>");
        html.Append(attending ? "<button disabled><span>Attending</span></button>" :
            "<button id='attend' onclick=\"post('/standin/attend', { event: '" + ev.id + "' }).then(function () { var b = document.getElementById('attend');" +
            " b.disabled = true; b.innerHTML = '<span>Attending</span>'; })\"><span>Attend</span></button>");
        if (attending)
            html.Append("<div><a class='ember-view link-without-visited-state t-black--light display-flex align-items-center full-width' href='" +
                EventLink(ev) + "attendees/'>" + AttendeeCount(ev) + "</a></div>");
        else
            html.Append("<div>" + AttendeeCount(ev) + "</div>");
        html.Append("<h2>About</h2><p>" + E(ev.about) + "</p><h2>Speakers</h2><ul>" + string.Join("", ev.speakers.Select(s => "<li>" + E(s) + "</li>")) + "</ul>");
        await Html(context, ev.title, html.ToString());
    }

    /// <summary>
    /// The event's attendees whose headline holds the title and whose location is one of the chosen
    /// ones, ten a page; "All filters" opens the filter panel (first name, last name, title, company,
    /// school; locations picked from a typeahead) and "Show results" applies it from page one.
    /// </summary>
    static async Task EventAttendees(HttpContext context, State state, Account account, LinkedinEvent ev, string title, List<string> geos, int page)
    {
        if (!Attending(ev, account))
        {
            await Html(context, "Attendees", "<p>Attend the event to see who is going.</p>");
            return;
        }
        List<Person> people;
        lock (ev)
            people = ev.attendees.Select(state.Person).Where(x => x != null).ToList();
        var found = people.Where(x => (title == "" || x.headline.Contains(title, StringComparison.OrdinalIgnoreCase)) && (geos.Count == 0 || geos.Contains(x.location))).ToList();
        var places = state.Data.people.Concat(state.Data.eventPeople).Select(x => x.location).Where(l => l != "").Distinct();
        var html = new StringBuilder("<h2>Attendees of " + E(ev.title) + "</h2><button onclick=\"document.getElementById('filters').style.display='block'\">All filters</button>" +
            "<div id='filters' style='display:none'>");
        foreach (var (label, value) in new[] { ("First name", ""), ("Last name", ""), ("Title", title), ("Company", ""), ("School", "") })
            html.Append("<label>" + label + " <input class='mt1' value='" + E(value) + "'></label>");
        html.Append("<div>Locations: <span id='chips'></span> <button onclick=\"document.getElementById('place').style.display='block'\"><span>Add a location</span></button>" +
            "<div id='place' style='display:none'><input placeholder='Add a location' oninput='typed(this)'><div id='hits'></div></div></div>" +
            "<button onclick='show()'><span>Show results</span></button></div><ul>");
        foreach (var x in found.Skip((page - 1) * EVENT_CARDS).Take(EVENT_CARDS))
            html.Append("<li class='reusable-search__result-container'><div class='entity-result'><img src='http://127.0.0.1:" + state.HttpPort + "/img/" + x.id + ".bmp'>" +
                "<span class='entity-result__title-text t-16'><a class='app-aware-link ' href='" + SITE + "/in/" + x.id + "/'><span dir='ltr'><span>" + E(x.name) + "</span></span></a></span>" +
                "<div class='entity-result__primary-subtitle entity-result__divider t-14 t-black t-normal'>" + E(x.headline) + "</div>" +
                "<div class='entity-result__secondary-subtitle t-14 t-normal'>" + E(x.location) + "</div></div></li>");
        html.Append("</ul>" + EventNext(context, found.Count, page));
        html.Append("<script>var geos = " + JsonSerializer.Serialize(geos) + ", places = " + JsonSerializer.Serialize(places) + ";" +
            "function chips() { document.getElementById('chips').textContent = geos.join('; '); } chips();" +
            "function typed(box) { var hits = document.getElementById('hits'); hits.innerHTML = ''; var text = box.value.trim().toLowerCase(); if (!text) return;" +
            " places.filter(function (p) { return p.toLowerCase().indexOf(text) >= 0; }).forEach(function (p) { var hit = document.createElement('div');" +
            " hit.setAttribute('role', 'option'); hit.innerHTML = \"<span class='search-typeahead-v2__hit-text t-14'></span>\"; hit.firstChild.textContent = p;" +
            " hit.onclick = function () { if (geos.indexOf(p) < 0) geos.push(p); chips(); box.value = ''; hits.innerHTML = ''; }; hits.appendChild(hit); }); }" +
            "function show() { var q = new URLSearchParams(); var title = document.querySelectorAll('input.mt1')[2].value.trim(); if (title) q.append('title', title);" +
            " geos.forEach(function (g) { q.append('geo', g); }); location.href = '?' + q.toString(); }</script>");
        await Html(context, "Attendees", html.ToString());
    }
}
