// Stands in for Small Basic's runtime library on the .NET console: only what src/Untitled.cs calls.
using System;
using System.Globalization;
using System.Threading;

#pragma warning disable 660, 661
namespace Microsoft.SmallBasic.Library
{
  // Small Basic's one kind of value: text that may read as a number
  public struct Primitive
  {
    private readonly string text;

    public Primitive(string text) { this.text = text ?? ""; }

    public static implicit operator Primitive(string text) => new Primitive(text);
    public static implicit operator Primitive(decimal number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

    // Text that is not a number counts as 0
    internal decimal Number => IsNumber(out var number) ? number : 0;

    private bool IsNumber(out decimal number) =>
      decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

    public static Primitive operator ==(Primitive a, Primitive b) =>
      (a.IsNumber(out var x) && b.IsNumber(out var y) ? x == y : a.ToString() == b.ToString()) ? "True" : "False";

    public static Primitive operator !=(Primitive a, Primitive b) => ConvertToBoolean(a == b) ? "False" : "True";

    public static bool ConvertToBoolean(Primitive value) => value.text == "True";

    public override string ToString() => text ?? "";
  }

  public static class TextWindow
  {
    public static Primitive Title { set { Console.Title = value.ToString(); } }

    public static void Write(Primitive data) => Console.Write(data);

    public static void WriteLine(Primitive data) => Console.WriteLine(data);

    public static Primitive Read() => Console.ReadLine();

    /// <summary>
    /// This stub always prompts and waits for input, unlike Small Basic, which pauses only when its
    /// text window is visible. With redirected input, it reads one character from the stream
    /// instead of waiting for a key.
    /// </summary>
    public static void PauseIfVisible()
    {
      Console.Write("Press any key to continue...");
      if (Console.IsInputRedirected) Console.Read(); else Console.ReadKey(true);
      Console.WriteLine();
    }
  }

  public static class Program
  {
    public static void Delay(Primitive milliseconds) => Thread.Sleep((int)milliseconds.Number);
  }

  public static class Math
  {
    public static Primitive Remainder(Primitive dividend, Primitive divisor) =>
      divisor.Number == 0 ? 0 : dividend.Number % divisor.Number;

    public static Primitive Ceiling(Primitive number) => System.Math.Ceiling(number.Number);
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram() { }

    public static void EndProgram() { }
  }
}
