/*
 * Describes one workspace tab: a sized workspace item holding an array of session items, persisted
 * with XmlSerializer.
 */
using System;
using System.Xml.Serialization;
using Daldevel.Net;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Extensions;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]    
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class WorkspaceTabItem : BaseWorkspaceItem
    {
        public WorkspaceTabItem() : base()
        {
            // Starts with an empty array instead of null; the other constructor stores the
            // caller's array as given, which may be null.
            Sessions = new WorkspaceSessionItem[0];
        }

        public WorkspaceTabItem(float width, float height, WorkspaceSessionItem[] sessions) : base (width, height) 
        {            
            Sessions = sessions;
        }

        #region Properties        

        [XmlIgnore()]
        public bool ConnectionsSpecified
        {
            get
            {
                return ShouldSerializeConnections();
            }
            set
            {
            }
        }

        public WorkspaceSessionItem[] Sessions { get; set; }

        #endregion

        /// <summary>
        /// True only for a non-null array with at least one session; ConnectionsSpecified returns
        /// this value.
        /// </summary>
        public bool ShouldSerializeConnections()
        {
            return Sessions != null && Sessions.Length > 0;
        }
    }
}
