/*
 * A session that sends clipboard text out, requests clipboard contents, and reports incoming text
 * through OnClipboardUpdate.
 */
namespace Daldevel.Sessions.Input
{
    public delegate void TextClipboardUpdateEventHandler(ITextClipboardSession session, string text);
    
    public interface ITextClipboardSession : ISession
    {
        event TextClipboardUpdateEventHandler OnClipboardUpdate;
        
        void SendClipboardText(string text);
        
        bool RequestClipboard();
    }
}
