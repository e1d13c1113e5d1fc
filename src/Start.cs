// The entry point: runs the Small Basic program in Untitled.cs
static class Start
{
  /// <summary>
  /// Main only delegates, so the whole run is _SmallBasicProgram._Main.
  /// </summary>
  static void Main() => _SmallBasicProgram._Main();
}
