// Stand-in for the Android.Database.Sqlite namespace of the Android runtime for C# (Mono.Android): the
// SQLite error type.
namespace Android.Database.Sqlite
{
    public class SQLiteException : System.Exception
    {
        public SQLiteException()
        {
        }

        public SQLiteException(string message) : base(message)
        {
        }

        public SQLiteException(string message, System.Exception innerException) : base(message, innerException)
        {
        }
    }
}
