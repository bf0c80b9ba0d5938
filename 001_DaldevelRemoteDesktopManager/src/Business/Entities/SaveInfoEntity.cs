/*
 * Result entity for save operations, built from a SaveResult plus optional error text, detailed
 * error id or existence flag. Constructors chain so that fewer arguments fill in defaults: none
 * gives Unknown with an empty message, and a message alone gives Error.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class SaveInfoEntity : BaseResultEntity
    {
        public SaveInfoEntity() : this(SaveResult.Unknown, string.Empty) { }
        
        /// <summary>
        /// this(SaveResult.Error) first sets an empty message, which is then replaced.
        /// </summary>
        public SaveInfoEntity(string errorMessage):this(SaveResult.Error)
        {
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Copies all six result fields, and InfoMultipleDataEntity chains here to forward another
        /// call's outcome; a null argument throws NullReferenceException.
        /// </summary>
        public SaveInfoEntity(BaseResultEntity result)
        {
            Result = result.Result;
            ErrorMessage = result.ErrorMessage;
            DetailedErrorID = result.DetailedErrorID;
            DetailedErrorMessage = result.DetailedErrorMessage;
            Exists = result.Exists;
            IsWarning = result.IsWarning;
        }

        public SaveInfoEntity(SaveResult result)
        {
            this.Result = result;
            this.ErrorMessage = string.Empty;
        }

        public SaveInfoEntity(SaveResult result, string errorMessage)
        {
            this.Result = result;
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// this(result) leaves ErrorMessage empty, and the three-argument form below overwrites it
        /// afterwards.
        /// </summary>
        public SaveInfoEntity(SaveResult result, int errorID) : this(result)
        {
            this.DetailedErrorID = errorID;
        }

        public SaveInfoEntity(SaveResult result, int errorID, string errorMessage) : this(result, errorID)
        {
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Result and an empty message come first, then Exists, which may be null.
        /// </summary>
        public SaveInfoEntity(SaveResult result, bool? exists) : this(result)
        {
            this.Exists = exists;
        }
    }

}
