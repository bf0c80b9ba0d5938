/*
 * Defines an object whose BaseObject getter returns null on every read.
 */
namespace System.Management
{
    public class PSObject
    {
        public PSObject()
        {
        }

        public object BaseObject
        {
            get
            {
                return null;
            }
        }
    }
}
