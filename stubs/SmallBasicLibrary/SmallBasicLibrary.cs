// Stand-in for Small Basic's runtime library (assembly SmallBasicLibrary), which no registry serves.
// It holds only the members that _SmallBasicProgram.cs calls, written from those callers.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    // A Small Basic value: text, which reads as a number where arithmetic or a comparison needs one.
    public struct Primitive
    {
        private readonly string _text;

        private Primitive(string text)
        {
            _text = text;
        }

        private decimal Number =>
            decimal.TryParse(_text, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal number) ? number : 0;

        public static implicit operator Primitive(int number) => FromNumber(number);

        public static implicit operator Primitive(string text) => new Primitive(text);

        private static Primitive FromNumber(decimal number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

        private static Primitive FromBoolean(bool value) => new Primitive(value ? "True" : "False");

        public static Primitive operator -(Primitive left, Primitive right) => FromNumber(left.Number - right.Number);

        public static Primitive operator >(Primitive left, Primitive right) => FromBoolean(left.Number > right.Number);

        public static Primitive operator <(Primitive left, Primitive right) => FromBoolean(left.Number < right.Number);

        public static Primitive operator >=(Primitive left, Primitive right) => FromBoolean(left.Number >= right.Number);

        public static Primitive operator <=(Primitive left, Primitive right) => FromBoolean(left.Number <= right.Number);

        public static bool ConvertToBoolean(Primitive primitive) =>
            string.Equals(primitive._text, "True", StringComparison.OrdinalIgnoreCase);

        public override string ToString() => _text ?? "";
    }

    public static class TextWindow
    {
        private static bool _visible;

        public static void WriteLine(Primitive data)
        {
            _visible = true;
            Console.WriteLine(data.ToString());
        }

        // Asks for a key and waits for one, only once the text window has been shown.
        public static void PauseIfVisible()
        {
            if (!_visible)
            {
                return;
            }
            Console.Write("Press any key to continue...");
            if (Console.IsInputRedirected)
            {
                Console.Read(); // one character, or -1 at the end of input
            }
            else
            {
                Console.ReadKey(true);
            }
            Console.WriteLine();
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    // On a console there is no window to open at the start or to wait for at the end.
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }

        public static void EndProgram()
        {
        }
    }
}
