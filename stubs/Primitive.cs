// Stands in for the Small Basic library's Primitive: a value that holds text, a number or an array.
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        readonly string text;
        readonly Dictionary<string, Primitive> array;

        Primitive(string text, Dictionary<string, Primitive> array)
        {
            this.text = text;
            this.array = array;
        }

        internal bool IsNumber => decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out _);

        internal decimal Number => decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : 0;

        public static implicit operator Primitive(string text) => new Primitive(text, null);

        public static implicit operator Primitive(decimal number) => number.ToString(CultureInfo.InvariantCulture);

        public static Primitive operator +(Primitive a, Primitive b) => a.IsNumber && b.IsNumber ? a.Number + b.Number : a.ToString() + b.ToString();

        public static Primitive operator -(Primitive a, Primitive b) => a.Number - b.Number;

        public static bool operator >=(Primitive a, Primitive b) => a.Number >= b.Number;

        public static bool operator <=(Primitive a, Primitive b) => a.Number <= b.Number;

        /// <summary>
        /// Compares only as numbers, so two texts that are not numbers are always equal here,
        /// unlike Small Basic's Primitive, which compares such values as text.
        /// </summary>
        public static bool operator ==(Primitive a, Primitive b) => a.Number == b.Number;

        public static bool operator !=(Primitive a, Primitive b) => a.Number != b.Number;

        public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index)
        {
            var entries = array.array == null ? new Dictionary<string, Primitive>() : new Dictionary<string, Primitive>(array.array);
            entries[index.ToString()] = value;
            return new Primitive(null, entries);
        }

        public static Primitive GetArrayValue(Primitive array, Primitive index) =>
            array.array != null && array.array.TryGetValue(index.ToString(), out var value) ? value : "";

        /// <summary>
        /// An array gives an empty string here, unlike Small Basic's Primitive, which writes its
        /// entries out as text.
        /// </summary>
        public override string ToString() => text ?? "";
    }
}
