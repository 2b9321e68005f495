namespace TalnoFen.Core {
  /// <summary>
  /// File-system settings shared by the other modules.
  /// </summary>
  public static class FileSystem {
    /// <summary>
    /// UTF-8 without a byte order mark, so written files start with their first character.
    /// </summary>
    public static global::System.Text.Encoding DefaultEncoding { get; } = new global::System.Text.UTF8Encoding(false);
  }
}
