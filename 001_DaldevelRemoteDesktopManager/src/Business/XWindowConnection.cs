/*
 * Connection settings that add only a file name to BaseConnection, with a shallow memberwise
 * Clone.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class XWindowConnection : BaseConnection
    {
        #region Constructors/Destructors

        public XWindowConnection()
        {}

        #endregion
        
        #region Properties
        public string FileName { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Reference fields stay shared between the copy and the original.
        /// </summary>
        public XWindowConnection Clone()
        {
            return MemberwiseClone() as XWindowConnection;
        }
        #endregion
    }
}
