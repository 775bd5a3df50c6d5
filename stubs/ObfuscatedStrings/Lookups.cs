// Stand-in for the obfuscator's string lookups that the control library calls (l.ce(int) and
// ma.b64i(string)). The hidden strings are not decoded: each lookup returns its id or key itself
// as text. Compiled into GALNONIX.CommonControls.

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
