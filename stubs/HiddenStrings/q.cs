// Stand-in for more routines through which some files of the app read hidden strings (q.a, i.a).
// Like the other hidden-string stand-ins it decodes nothing: it gives the number's digits
// unchanged.
using System.Globalization;

#pragma warning disable CS8981 // the routine keeps its lower-case name

public static class i
{
    public static string a(int number)
    {
        return number.ToString(CultureInfo.InvariantCulture);
    }
}

public static class q
{
    public static string a(int number)
    {
        return number.ToString(CultureInfo.InvariantCulture);
    }
}
