// Stand-in for two more routines through which some files read hidden strings (o.a) and hidden
// numbers (r.c). Like the other hidden-value stand-ins they decode nothing: o.a gives the number's
// digits unchanged and r.c gives the number itself.
using System.Globalization;

#pragma warning disable CS8981 // the routines keep their lower-case names

public static class o
{
    public static string a(int number)
    {
        return number.ToString(CultureInfo.InvariantCulture);
    }
}

public static class r
{
    public static int c(int number)
    {
        return number;
    }
}
