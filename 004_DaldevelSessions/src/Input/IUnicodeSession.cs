/*
 * Takes keyboard input one UTF-16 char at a time, returning a bool.
 */
namespace Daldevel.Sessions.Input
{
    public interface IUnicodeSession
    {
        bool HandleUnicode(char @char);
    }
}
