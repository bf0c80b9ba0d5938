/*
 * Connection settings that add only a machine name to BaseConnection, with a shallow memberwise
 * Clone.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class WindowsVirtualPCConnection : BaseConnection
    {
        #region Constructors/Destructors

        
        public WindowsVirtualPCConnection():base()
        {}
        #endregion

        
        #region Properties
        public string MachineName { get; set; }

        #endregion

        
        #region Public Methods
        /// <summary>
        /// Reference fields stay shared between the copy and the original.
        /// </summary>
        public WindowsVirtualPCConnection Clone()
        {
            return MemberwiseClone() as WindowsVirtualPCConnection;
        }
        #endregion
    }
}
