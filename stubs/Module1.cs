/*
 * Stand-in for the program's string decoder: SERT hands its text back unchanged, so the hidden
 * literals stay as they are written.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
