/*
 * Stand-in for the program's hidden-string helper, which this library does not hold. It decodes
 * nothing: SERT hands back its first argument as it is, and the key is not used.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
