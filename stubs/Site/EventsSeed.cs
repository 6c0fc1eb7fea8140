// The seed records of the stand-in's event pages (LinkedinEvents.cs, standing in for the
// professional network's events at www.linkedin.com) and of the contact lookup service
// (Aeroleads.cs, standing in for aeroleads.com): the events and the people who attend them.
namespace StandIn;

public class LinkedinEvent
{
    public string id { get; set; } = "";
    public string title { get; set; } = "";
    public string time { get; set; } = "";
    /// <summary>The organiser company's name; its page is /company/ and the name in lower case with dashes.</summary>
    public string company { get; set; } = "";
    public string about { get; set; } = "";
    public List<string> speakers { get; set; } = new();
    /// <summary>Ids of the people (eventPeople or people) who attend.</summary>
    public List<string> attendees { get; set; } = new();
    /// <summary>The accounts that attend; the Attend button adds the signed-in one.</summary>
    public List<string> attending { get; set; } = new();
}

/// <summary>A person met at events; "open" is the open-profile line of the profile page ("" for none).</summary>
public class EventPerson : Person
{
    public string open { get; set; } = "";
}

public partial class Seed
{
    public List<LinkedinEvent> linkedinEvents { get; set; } = new();
    public List<EventPerson> eventPeople { get; set; } = new();
}
