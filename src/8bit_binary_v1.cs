/*
 * Reads numbers from the text window in an endless loop and converts each one to eight binary
 * digits by greedy subtraction of the powers 128 down to 1. Each digit is stored as "1" or "0" in
 * the bit array. Whatever is left after the subtractions decides whether the digits are printed or
 * a too-large message is shown.
 */
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Worked down by each subtraction, so after the eight steps it holds the remainder that did
    /// not fit.
    /// </summary>
    static Primitive number;
    static Primitive ognumber;
    /// <summary>
    /// Array keyed 1 to 8, where key 1 is the 128s place and key 8 is the 1s place.
    /// </summary>
    static Primitive bit;

    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        TextWindow.WriteLine("Input the number you wish to convert to a 8bit binary value");
        // There is no exit, so each pass handles one input and then waits for the next.
        while (true) {
            number = TextWindow.ReadNumber();
            TextWindow.WriteLine(number);
            // Saved before any subtraction so the result line can show the value as typed.
            ognumber = number;
            // Clearing here removes the prompt and the echoed value before the result is written.
            TextWindow.Clear();
            // Example: 200 takes 128 (leaving 72), then 64 (leaving 8), skips 32 and 16, then
            // takes 8, which gives 1,1,0,0,1,0,0,0.
            if ((number >= 128)) {
                bit = Primitive.SetArrayValue("1", bit, 1);
                number = (number - 128);
            }
            else {
                bit = Primitive.SetArrayValue("0", bit, 1);
            }
            if ((number >= 64)) {
                bit = Primitive.SetArrayValue("1", bit, 2);
                number = (number - 64);
            }
            else {
                bit = Primitive.SetArrayValue("0", bit, 2);
            }
            if ((number >= 32)) {
                bit = Primitive.SetArrayValue("1", bit, 3);
                number = (number - 32);
            }
            else {
                bit = Primitive.SetArrayValue("0", bit, 3);
            }
            if ((number >= 16)) {
                bit = Primitive.SetArrayValue("1", bit, 4);
                number = (number - 16);
            }
            else {
                bit = Primitive.SetArrayValue("0", bit, 4);
            }
            if ((number >= 8)) {
                bit = Primitive.SetArrayValue("1", bit, 5);
                number = (number - 8);
            }
            else {
                bit = Primitive.SetArrayValue("0", bit, 5);
            }
            if ((number >= 4)) {
                bit = Primitive.SetArrayValue("1", bit, 6);
                number = (number - 4);
            }
            else {
                bit = Primitive.SetArrayValue("0", bit, 6);
            }
            if ((number >= 2)) {
                bit = Primitive.SetArrayValue("1", bit, 7);
                number = (number - 2);
            }
            else {
                bit = Primitive.SetArrayValue("0", bit, 7);
            }
            if ((number >= 1)) {
                bit = Primitive.SetArrayValue("1", bit, 8);
                number = (number - 1);
            }
            else {
                bit = Primitive.SetArrayValue("0", bit, 8);
            }
            // A zero remainder means the value fit. For example, 300 leaves 45, a negative number
            // keeps its own value, and 5.5 leaves 0.5.
            if ((number == 0)) {
                TextWindow.WriteLine((ognumber + (" is " + (Primitive.GetArrayValue(bit, 1) + ("," + (Primitive.GetArrayValue(bit, 2) + ("," + (Primitive.GetArrayValue(bit, 3) + ("," + (Primitive.GetArrayValue(bit, 4) + ("," + (Primitive.GetArrayValue(bit, 5) + ("," + (Primitive.GetArrayValue(bit, 6) + ("," + (Primitive.GetArrayValue(bit, 7) + ("," + (Primitive.GetArrayValue(bit, 8) + " in binary"))))))))))))))))));
                TextWindow.WriteLine("Input a new number if you wish to covert another");
            }
            else {
                TextWindow.WriteLine("Oh dear that number won't fit a 8bit binary value try a smaller number smaller than 255");
            }
        }
    }
}
