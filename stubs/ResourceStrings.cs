// Stand-in for the program's hidden string table, which is not part of these sources.
// It decodes nothing and returns string.Empty for every id (see README.md, "Stand-ins").
internal static class ResourceStrings {
  public static string jj(int id) {
    return string.Empty;
  }
}
