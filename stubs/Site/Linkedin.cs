// The stand-in for the professional network's pages (www.linkedin.com) that the program drives:
// sign-in, feed, connections, profiles with contact info, messaging, removal and connection
// requests, and the sent invitations manager. Built from the seed data; actions are logged (see Program.cs).
using System.Text;
using System.Text.RegularExpressions;
using static StandIn.Router;

namespace StandIn;

public static partial class Linkedin
{
    /// <summary>
    /// The pages other files add through AddPages in a static field initializer (each handler
    /// returns false when the path is not its own); created on first use, whatever the order of
    /// the initializers.
    /// </summary>
    static List<Func<HttpContext, State, Account, string, Task<bool>>> pages;

    static bool AddPages(Func<HttpContext, State, Account, string, Task<bool>> handler)
    {
        (pages ??= new()).Add(handler);
        return true;
    }

    const string SITE = "https://www.linkedin.com";
    const int CARDS = 10, SENT_PAGE = 100;
    static readonly string[] actions = { "/standin/message", "/standin/remove", "/standin/withdraw" };

    public static async Task Handle(HttpContext context, State state, string path)
    {
        var request = context.Request;
        if (path == "/uas/login")
        {
            await Html(context, "Sign in", "<form method='post' action='/feed/'><input id='username' name='username'>" +
                "<input id='password' name='password' type='password'><button type='submit'>Sign in</button></form>");
            return;
        }
        if (path == "/feed/" && request.Method == "POST")
        {
            var form = await request.ReadFormAsync();
            var login = state.Account(form["username"]);
            bool ok = login != null && login.password == form["password"];
            if (ok)
                context.Response.Cookies.Append("li_at", login.username);
            context.Response.Redirect(ok ? "/feed/" : "/uas/login");
            return;
        }
        var account = state.Account(request.Cookies["li_at"] ?? "");
        if (account == null)
        {
            context.Response.Redirect("/uas/login");
            return;
        }
        if (request.Method == "POST" && actions.Contains(path))
        {
            await Act(context, state, account, path);
            return;
        }
        Match profile = Regex.Match(path, "^/in/([^/]+)/(overlay/contact-info/)?$");
        var person = profile.Success ? state.Person(profile.Groups[1].Value) : null;
        if (path == "/feed/")
            await Html(context, "Feed", "<h2>Feed</h2><button data-control-name='overlay.connection_list_settings' " +
                "onclick=\"document.getElementById('settings').style.display='block'\">Messaging settings</button>" +
                "<div id='settings' style='display:none'><label>Off <input type='radio' name='im' " +
                "data-control-name='overlay.instant_messaging_setting_off'></label></div>");
        else if (path == "/mynetwork/invite-connect/connections/")
            await Connections(context, state, account);
        else if (person != null)
            await Profile(context, state, account, person, profile.Groups[2].Success);
        else if (path == "/mynetwork/invitation-manager/sent/")
            await Sent(context, state, account, int.TryParse(request.Query["page"], out int page) ? page : 1);
        else
        {
            foreach (var handler in pages ?? new())
                if (await handler(context, state, account, path))
                    return;
            context.Response.StatusCode = 404;
        }
    }

    /// <summary>What the pages' scripts post: a message sent, a connection removed, an invitation withdrawn.</summary>
    static async Task Act(HttpContext context, State state, Account account, string path)
    {
        var data = await Json(context);
        switch (path)
        {
            case "/standin/message":
                state.Record("message", account.username, ("to", data["to"]), ("text", data["text"]));
                break;
            case "/standin/remove":
                lock (account)
                    account.connections.Remove(data["person"]);
                state.Record("remove", account.username, ("person", data["person"]));
                break;
            case "/standin/withdraw":
                lock (account)
                    account.sent.Where(i => i.person == data["person"]).ToList().ForEach(i => i.withdrawn = true);
                state.Record("withdraw", account.username, ("person", data["person"]));
                break;
        }
        await context.Response.WriteAsync("ok");
    }

    static string Card(Person person) =>
        "<li class='mn-connection-card'><div class='mn-connection-card__details'><a href='" + SITE + "/in/" + person.id + "/'>" +
        E(person.name) + "</a><br><span class='mn-connection-card__occupation'>" + E(person.headline) + "</span></div></li>";

    /// <summary>The first cards; the others come in as the page is scrolled to the bottom.</summary>
    static async Task Connections(HttpContext context, State state, Account account)
    {
        List<string> cards;
        lock (account)
            cards = account.connections.Select(state.Person).Where(p => p != null).Select(Card).ToList();
        string more = System.Text.Json.JsonSerializer.Serialize(cards.Skip(CARDS));
        await Html(context, "Connections", "<h2>" + cards.Count + " Connections</h2><ul id='cards'>" + string.Join("", cards.Take(CARDS)) +
            "</ul><div style='height:2000px'></div><script>var more = " + more + ";" +
            "window.addEventListener('scroll', function () { if (window.innerHeight + window.scrollY >= document.body.scrollHeight - 10 && more.length)" +
            " document.getElementById('cards').insertAdjacentHTML('beforeend', more.splice(0, " + CARDS + ").join('')); });</script>");
    }

    /// <summary>The profile; an event person's open-profile line shows under the top card.</summary>
    static async Task Profile(HttpContext context, State state, Account account, Person person, bool contactOpen)
    {
        string open = (person as EventPerson)?.open ?? "";
        bool connected, invited;
        lock (account)
        {
            connected = account.connections.Contains(person.id);
            invited = account.sent.Any(i => i.person == person.id && !i.withdrawn);
        }
        var conversation = state.Conversation(account.username, person.id);
        string contact = connected ? "Email<br>" + E(person.email) + "<br>Phone<br>" + E(person.phone) : "";
        var html = new StringBuilder();
        html.Append("<section id='profile-card-section'><img class='pv-top-card-profile-picture__image' src='http://127.0.0.1:" + state.HttpPort +
            "/img/" + person.id + ".bmp'><div class='mt2 relative'><h1 class='pv-top-card-section__name inline t-24 t-black t-normal'>" +
            E(person.name) + "</h1><div>" + E(person.headline) + "</div><div><span class='text-body-small inline t-black--light break-words'>" + E(person.location) + "</span></div>" +
            "<a href='#' onclick=\"document.getElementById('contact').style.display='block'; return false;\">Contact info</a></div>" +
            (open == "" ? "" : "<h3 class='truncate text-body-small'>" + E(open) + "</h3>"));
        if (connected)
            html.Append("<button onclick='openMessage()'><span>Message</span></button>" +
                "<button aria-label='More actions' class='pv-s-profile-actions__overflow-toggle  button-secondary-large-muted mt2' " +
                "onclick=\"document.getElementById('menu').style.display='block'\">More actions</button>" +
                "<div id='menu' style='display:none'><div onclick=\"post('/standin/remove', { person: '" + person.id + "' }).then(function () { " +
                "document.getElementById('menu').innerHTML = 'Removed'; })\"><span class='pv-s-profile-actions__label'>Remove connection</span></div></div>");
        else if (invited)
            html.Append("<button disabled>Pending</button>");
        else
            html.Append("<button onclick='invite()'>Connect</button><button aria-label='More actions' " +
                "onclick=\"document.getElementById('menu').style.display='block'\">More</button><div id='menu' style='display:none'>" +
                "<span onclick='invite()'>Connect</span></div><div id='invite' style='display:none'><button onclick=\"" +
                "document.getElementById('note').style.display='block'\">Add a note</button><textarea id='note' name='message' style='display:none'>" +
                "</textarea><button onclick=\"post('/standin/invite', { to: '" + person.id + "', note: document.getElementById('note').value.trim() });" +
                " document.getElementById('invite').innerHTML = 'Pending';\"><span>Send</span></button></div>" +
                "<script>function invite() { document.getElementById('invite').style.display = 'block'; }</script>");
        html.Append("</section><div id='contact' role='dialog' style='display:" + (contactOpen ? "block" : "none") + "'>" +
            "<button onclick=\"document.getElementById('contact').style.display='none'\">Dismiss</button>" +
            "<div class='artdeco-modal__content ember-view'><div class='pv-profile-section__section-info section-info'>" + contact + "</div></div></div>" +
            "<main id='main'><div id='profile-content'><h3>About</h3><p>" + E(person.headline) + "</p></div></main><div id='overlay'></div>");
        string previous = string.Join("", conversation.Select(text => "<li class='msg-s-message-list__event clearfix'><span class='msg-s-message-group__name'>" +
            E(account.username) + "</span><p>" + E(text) + "</p></li>"));
        string overlay = "<h4 class='msg-overlay-bubble-header__title'>" + E(person.name) + "</h4><ul id='messages'>" + previous + "</ul><textarea id='box'></textarea>" +
            "<button data-control-name='send' onclick='send()'>Send</button><button data-control-name='overlay.close_conversation_window' " +
            "onclick=\"document.getElementById('overlay').innerHTML=''\">Close</button>";
        // The overlay is written as a JavaScript string (JSON), so the line breaks of earlier messages keep the script whole.
        html.Append("<script>function openMessage() { document.getElementById('overlay').innerHTML = " + System.Text.Json.JsonSerializer.Serialize(overlay) + "; }" +
            "function send() { var box = document.getElementById('box'); var text = box.value.trim(); if (!text) return;" +
            " post('/standin/message', { to: '" + person.id + "', text: text }); box.value = '';" +
            " document.getElementById('messages').insertAdjacentHTML('beforeend', \"<li class='msg-s-message-list__event clearfix'></li>\"); }</script>");
        await Html(context, person.name, html.ToString());
    }

    /// <summary>One page of the sent invitations not yet withdrawn, with a withdraw button and its confirm dialog.</summary>
    static async Task Sent(HttpContext context, State state, Account account, int page)
    {
        List<Invitation> open;
        lock (account)
            open = account.sent.Where(i => !i.withdrawn).ToList();
        var html = new StringBuilder("<h2>Sent invitations</h2><ul>");
        foreach (var invitation in open.Skip((page - 1) * SENT_PAGE).Take(SENT_PAGE))
        {
            var person = state.Person(invitation.person);
            html.Append("<li class='invitation-card' id='card-" + person.id + "'><a href='" + SITE + "/in/" + person.id + "/'>" + E(person.name) +
                "</a> <time>" + E(invitation.age) + "</time> <button data-control-name='withdraw_single' onclick=\"ask('" + person.id +
                "')\">Withdraw</button></li>");
        }
        html.Append("</ul><div id='confirm' style='display:none'>Withdraw invitation? <button onclick='withdraw()'><span>Withdraw</span></button></div>");
        if (open.Count > page * SENT_PAGE)
            html.Append("<button aria-label='Next' onclick=\"location.href='?page=" + (page + 1) + "'\">Next</button>");
        html.Append("<script>var asked; function ask(id) { asked = id; document.getElementById('confirm').style.display = 'block'; }" +
            "function withdraw() { document.getElementById('confirm').style.display = 'none'; var card = document.getElementById('card-' + asked);" +
            " card.querySelector('button').remove(); card.insertAdjacentHTML('beforeend', 'Withdrawn'); post('/standin/withdraw', { person: asked }); }</script>");
        await Html(context, "Sent invitations", html.ToString());
    }
}
