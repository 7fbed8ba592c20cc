// Stand-in for the program's hidden-string table, which is not part of the source. It decodes
// nothing: every id comes back as its own decimal text, so hidden captions show as numbers and
// hidden SQL or column names fail where they are used.
public static class StringResolver
{
    public static string GetString(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
