// Stand-in for the contact lookup web app (aeroleads.com) that CAeroleads drives: its LinkedIn
// e-mail finder page takes a profile URL (input linkedin_url, button #find) and shows that person's
// e-mail and phone (td.email, td.phone) from whoever has that profile on the stand-in; an unknown profile
// gives empty cells. It asks for no sign-in.
using System.Text.RegularExpressions;
using static StandIn.Router;

namespace StandIn;

public static class Aeroleads
{
    public static async Task Handle(HttpContext context, State state, string path)
    {
        if (path != "/linkedin-email-finder")
        {
            context.Response.StatusCode = 404;
            return;
        }
        string url = context.Request.Query["linkedin_url"].ToString().Trim();
        string result = "";
        if (url != "")
        {
            Match profile = Regex.Match(url, @"^https?://(www\.)?linkedin\.com/in/([^/?#]+)");
            string id = profile.Success ? profile.Groups[2].Value : "";
            Person person = state.Person(id);
            result = "<table><tr><th>Name</th><th>Email</th><th>Phone</th></tr><tr><td class='name'>" + E(person?.name) + "</td><td class='email'>" +
                E(person?.email) + "</td><td class='phone'>" + E(person?.phone) + "</td></tr></table>";
        }
        await Html(context, "LinkedIn Email Finder", "<h1>LinkedIn Email Finder</h1><form method='get' action='/linkedin-email-finder'>" +
            "<input name='linkedin_url' placeholder='LinkedIn profile URL' value='" + E(url) + "'><button id='find' type='submit'>Find</button></form>" + result);
    }
}
