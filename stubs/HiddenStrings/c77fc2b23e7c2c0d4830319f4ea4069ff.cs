// Stand-in for the routine through which some files read their hidden resource keys and strings.
// It decodes nothing: it returns the number's digits unchanged, so a resource lookup with it finds
// no entry and gives null, which the callers allow for.
using System.Globalization;

namespace A
{
    public static class c77fc2b23e7c2c0d4830319f4ea4069ff
    {
        public static string c3e7cfa6049f1b1d3239ae603bc5f055c(int number)
        {
            return number.ToString(CultureInfo.InvariantCulture);
        }
    }
}
