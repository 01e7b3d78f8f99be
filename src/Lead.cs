/*
 * The data classes that the session and OlxUser hold; nothing reads their members yet.
 */
namespace Obsalin
{
    public class Lead { }
    public class LeadTarget { }
    public class Log { }
    public class OlxUserData { }
}
