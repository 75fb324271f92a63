// Stands in for the Small Basic library's SmallBasicApplication: the console needs nothing prepared.
namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }
    }
}
