/*
 * The current interface texts, in one language.
 */
namespace Obsalin
{
    /// <summary>
    /// Holds the interface texts as read-only properties; the tests compare control texts against
    /// these properties rather than against literals.
    /// </summary>
    public class CT
    {
        /// <summary>
        /// One shared instance, created when the class is first used; no property has a setter, so
        /// every text keeps its initial value.
        /// </summary>
        public static CT Current { get; } = new CT();

        public string Options { get; } = "Options";
        public string Filters { get; } = "Filters";
        public string Login { get; } = "Login";
        public string Username { get; } = "Username";
        public string Password { get; } = "Password";
        public string IsSaveOnlyHasPhone { get; } = "Save only items with a phone number";
        public string Interval { get; } = "Interval";
        public string GetList { get; } = "Get list";
        public string GetDetail { get; } = "Get detail";
        public string NextPage { get; } = "Next page";
        public string Seconds { get; } = "seconds";
        public string FilterBlockedUrls { get; } = "Blocked URLs, one per line";
        public string ResetDefault { get; } = "Reset to default";
        /// <summary>
        /// The tests expect the phone-initials info label to end with this phrase.
        /// </summary>
        public string PhoneInitial { get; } = "are the phone number starts kept";
    }
}
