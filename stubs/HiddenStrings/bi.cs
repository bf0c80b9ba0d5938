// Stand-in for two more routines through which some files read hidden strings (bi.a) and hidden
// numbers (bj.c). Like the other hidden-string stand-in it decodes nothing: bi.a gives the number's
// digits unchanged and bj.c gives the number itself.
using System.Globalization;

#pragma warning disable CS8981 // the routines keep their lower-case names

public static class bi
{
    public static string a(int number)
    {
        return number.ToString(CultureInfo.InvariantCulture);
    }
}

public static class bj
{
    public static int c(int number)
    {
        return number;
    }
}
