/*
 * Serializable filter criteria for to-do queries, made of nullable flags, ids, date ranges and
 * arrays of statuses and user ids. Each property is nullable or an array, so each can be left
 * unset, and the shown code applies none of them.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class RDMSTodoFilter
    {

        public RDMSTodoFilter(){
            
        }

        public bool? Active
        {
            get;
            set;
        }

        public Guid? ConnectionID
        {
            get;
            set;
        }

        /// <summary>
        /// Creation and due dates each come as a start and end pair, and nothing here checks that
        /// start precedes end.
        /// </summary>
        public DateTime? CreationEndDateTime
        {
            get;
            set;
        }

        public DateTime? CreationStartDateTime
        {
            get;
            set;
        }

        public DateTime? DueEndDateTime
        {
            get;
            set;
        }

        public DateTime? DueStartDateTime
        {
            get;
            set;
        }

        /// <summary>
        /// Holds raw integers rather than an enum, so any value can be set.
        /// </summary>
        public Int32[] Status
        {
            get;
            set;
        }

        public Guid? TodoID
        {
            get;
            set;
        }

        /// <summary>
        /// UserInfoID and UserInfoIDs are independent, and nothing here keeps them consistent.
        /// </summary>
        public Guid? UserInfoID
        {
            get;
            set;
        }

        public Guid[] UserInfoIDs
        {
            get;
            set;
        }
    }
}
