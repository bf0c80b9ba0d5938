// Stand-in for System.Runtime.Remoting.RemotingException of the .NET Framework, which .NET no
// longer has; the callers only catch it.
namespace System.Runtime.Remoting
{
    public class RemotingException : SystemException
    {
        public RemotingException() { }

        public RemotingException(string message) : base(message) { }

        public RemotingException(string message, Exception innerException) : base(message, innerException) { }
    }
}
