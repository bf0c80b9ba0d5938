// Stand-in for the forms under which the entry loader's pieces call the hidden-string routine
// (StringTable, StringTable.Strings, StringResources, EncodedStrings, A.CmS and A.StringDecryptor). Like that routine's stand-in,
// they decode nothing: a number comes back as its digits.

public static class StringTable
{
    public static string Get(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);

    public static class Strings
    {
        public static string Get(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
    }
}

public static class StringResources
{
    public static string Get(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
}

public static class EncodedStrings
{
    public static string Get(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);

    public static string Decode(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
}

namespace A
{
    public static class CmS
    {
        public static string Define(int number) => c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
    }
}
