/*
 * Enrollment status reply. EnrollStatusType has no JSON key attribute and is not derived from the
 * inherited status, so callers must assign it.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class DuoEnrollStatusResponse : BaseDuo
    {
        private DuoEnrollStatus _statusType;

        public DuoEnrollStatusResponse()
        {
        }

        public DuoEnrollStatus EnrollStatusType
        {
            get { return _statusType; }
            set
            {
                _statusType = value;
            }
        }
    }
}
