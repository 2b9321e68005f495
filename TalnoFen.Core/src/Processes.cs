/*
 * Keeps a text encoding that is read once from FileSystem.DefaultEncoding the first time this
 * class is used.
 */
namespace TalnoFen.Core {
  internal static class Processes {
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::System.Text.Encoding defaultEncoding;

    static Processes() {
      // The static constructor runs only once, so later changes to FileSystem.DefaultEncoding do
      // not reach this field.
      defaultEncoding = TalnoFen.Core.FileSystem.DefaultEncoding;
    }
  }
}
