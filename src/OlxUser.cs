/*
 * Wraps an OlxUserData instance in a single settable property named data.
 */
using Z.ExtensionMethods;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}
