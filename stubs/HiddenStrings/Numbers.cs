// Stand-in for the routine through which the .rdp file import reads its hidden numbers
// (Numbers.Get). Like the other hidden-value stand-ins it decodes nothing: it gives the number itself.
public static class Numbers
{
    public static int Get(int number) => number;
}
