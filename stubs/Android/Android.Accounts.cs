// Stand-in for the Android.Accounts namespace of the Android runtime for C# (Mono.Android): the network
// error that data sources throw.
namespace Android.Accounts
{
    public class NetworkErrorException : System.Exception
    {
        public NetworkErrorException()
        {
        }

        public NetworkErrorException(string message) : base(message)
        {
        }
    }
}
