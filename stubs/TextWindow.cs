// Stands in for the Small Basic library's TextWindow, on the console.
using System;

namespace Microsoft.SmallBasic.Library
{
    public static class TextWindow
    {
        public static void WriteLine(Primitive data) => Console.WriteLine(data);

        public static void Clear() => Console.Clear();

        // Passes over lines that hold no number; the end of input ends the program, as closing its window does.
        public static Primitive ReadNumber()
        {
            for (string line; (line = Console.ReadLine()) != null;)
            {
                Primitive number = line;
                if (number.IsNumber)
                    return number.Number;
            }
            Environment.Exit(0);
            return 0;
        }
    }
}
