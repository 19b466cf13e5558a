// Stand-in for the program's hidden string table. It decodes nothing and holds no text:
// every id gives an empty string, so what depends on those strings stays as it is.

/// <summary>
/// This looks up the program's own strings by their id.
/// </summary>
public static class ResourceLookup {
    /// <summary>
    /// Gets the string for an id; this stand-in has none.
    /// </summary>
    /// <param name="intId">This is the id of the string.</param>
    /// <returns>An empty string.</returns>
    public static string GetString(int intId) {
        return string.Empty;
    }
}
