// Stand-in for the other forms under which some files call the hidden-string routine
// (StringDecryptor and A.StringDecryptor, Strings and A.Strings, StringDecoder, StringsIds, Protector, EncryptedStrings, CoreResources, Res and a second copy of
// A.c77fc2b23e7c2c0d4830319f4ea4069ff). Like that routine's stand-in, they decode nothing: a number
// comes back as its digits and a text comes back unchanged.

public static class StringDecryptor
{
    public static string Decrypt(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
}

public static class StringDecoder
{
    public static string Decode(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);

    public static string Get(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
}

public static class Strings
{
    public static string Get(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
}

public static class StringsIds
{
    public static string Get(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
}

public static class CoreResources
{
    public static string CoreString(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
}

public static class Protector
{
    public static string GetString(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
}

public static class EncryptedStrings
{
    public static string Get(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);

    public static string Decrypt(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
}

public static class Res
{
    public static string Z(string text) => text;
}

namespace A
{
    public static class Strings
    {
        public static string Get(int number) => c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
    }

    public static class StringDecryptor
    {
        public static string Decrypt(int number) => c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
    }
}

namespace Daldevel.RemoteDesktopManager.Properties.ﾠA
{
    public static class c77fc2b23e7c2c0d4830319f4ea4069ff
    {
        public static string c3e7cfa6049f1b1d3239ae603bc5f055c(int number) => global::A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);
    }
}
