// The stand-in site's data: loaded from the seed file, changed by what the program does, and
// logged for the tests (see Program.cs).
using System.Text.Json;

namespace StandIn;

public class Person
{
    public string id { get; set; } = "";
    public string name { get; set; } = "";
    public string headline { get; set; } = "";
    public string location { get; set; } = "";
    public string email { get; set; } = "";
    public string phone { get; set; } = "";
}

public class Invitation
{
    public string person { get; set; } = "";
    public string age { get; set; } = "";
    public bool withdrawn { get; set; }
}

public class Account
{
    public string username { get; set; } = "";
    public string password { get; set; } = "";
    public List<string> connections { get; set; } = new();
    public List<Invitation> sent { get; set; } = new();
}

public partial class Seed
{
    public List<Account> accounts { get; set; } = new();
    public List<Person> people { get; set; } = new();
}

public class State
{
    public Seed Data;
    public readonly int HttpPort;
    readonly string seedPath;
    public readonly List<Dictionary<string, string>> Log = new();

    public State(string seedPath, int httpPort)
    {
        this.seedPath = seedPath;
        HttpPort = httpPort;
        Reset();
    }

    /// <summary>Back to the seed, with an empty log (a test's starting point).</summary>
    public void Reset()
    {
        lock (Log)
        {
            Data = JsonSerializer.Deserialize<Seed>(File.ReadAllText(seedPath));
            Log.Clear();
        }
    }

    /// <summary>
    /// Anyone the sites link to with a network profile: the network's people, the event people, the
    /// finder's prospects (by their profile id) and the Sales Navigator leads, in that order.
    /// </summary>
    public Person Person(string id) => Data.people.FirstOrDefault(p => p.id == id) ?? Data.eventPeople.FirstOrDefault(p => p.id == id)
        ?? Data.prospects.Where(p => p.linkedin == id).Select(p => new Person { id = id, name = p.name, headline = p.position, location = p.location, email = p.email, phone = p.phone }).FirstOrDefault()
        ?? Data.salesLeads.Where(l => l.id == id).Select(l => new Person { id = id, name = l.name, headline = l.title, location = l.location, email = l.email }).FirstOrDefault();

    public Account Account(string username) => Data.accounts.FirstOrDefault(a => a.username == username);

    public void Record(string action, string account, params (string key, string value)[] values)
    {
        lock (Log)
        {
            var entry = new Dictionary<string, string> { ["action"] = action, ["account"] = account };
            foreach (var (key, value) in values)
                entry[key] = value;
            Log.Add(entry);
        }
    }

    /// <summary>Messages the account sent to the person, oldest first.</summary>
    public List<string> Conversation(string account, string person)
    {
        lock (Log)
            return Log.Where(e => e["action"] == "message" && e["account"] == account && e["to"] == person).Select(e => e["text"]).ToList();
    }
}
