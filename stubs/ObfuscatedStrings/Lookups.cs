// Stand-in for the obfuscator's string lookups that decompilation left in the control library
// (l.ce(int) and ma.b64i(string)). The hidden strings are not decoded: each lookup returns its id
// or key itself as text. Compiled into 002_GALNONIXCommonControls.

internal static class l
{
    public static string ce(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}

internal static class ma
{
    public static string b64i(string key)
    {
        return key;
    }
}
