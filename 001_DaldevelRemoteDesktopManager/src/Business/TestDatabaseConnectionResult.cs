/*
 * Carries the outcome of a database connection test as a code plus an optional message.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class TestDatabaseConnectionResult
    {
        /// <summary>
        /// With this constructor, Message stays null.
        /// </summary>
        public TestDatabaseConnectionResult(TestDatabaseConnectionCode code)
        {
            Code = code;
        }

        public TestDatabaseConnectionResult(TestDatabaseConnectionCode code, string message)
        {
            Message = message;
            Code = code;
        }

        private TestDatabaseConnectionCode code;
        public TestDatabaseConnectionCode Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// True only for the Ok code; any other code counts as not ok.
        /// </summary>
        public bool IsOk
        {
            get { return Code == TestDatabaseConnectionCode.Ok; }
        }

        private string message;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
