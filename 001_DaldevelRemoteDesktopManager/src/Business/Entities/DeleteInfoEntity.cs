/*
 * Result object for delete operations that starts out as a failure with an empty message, so a
 * caller must pass a SaveResult to report any other outcome.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class DeleteInfoEntity : BaseResultEntity
    {
        public DeleteInfoEntity() 
        {
            this.ErrorMessage = string.Empty;
            this.Result = SaveResult.Error;
        }

        public DeleteInfoEntity(string errorMessage):this()
        {
            this.Result = SaveResult.Error;
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// ErrorMessage stays empty from this(), and only Result is replaced.
        /// </summary>
        public DeleteInfoEntity(SaveResult result):this()
        {
            this.Result = result;
        }
    }

}
