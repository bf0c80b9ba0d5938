/*
 * A result entity for validation failures. The parameterless constructor sets an empty message and
 * InvalidData, and each other constructor runs it first, then overwrites Result and ErrorMessage
 * as given.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Entity that contains a validation error.
    /// </summary>
    [Serializable()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator(Includes = new AngularModelInclude[] { AngularModelInclude.SaveResult })]
    public class ValidationErrorEntity : BaseResultEntity
    {
        public ValidationErrorEntity()
            : base()
        {
            ErrorMessage = String.Empty;
            Result = SaveResult.InvalidData;
        }

        public ValidationErrorEntity(String errorMessage) : this()
        {
            this.Result = SaveResult.InvalidData;
            this.ErrorMessage = errorMessage;
        }

        // Only the result changes here, so ErrorMessage stays empty.
        public ValidationErrorEntity(SaveResult result) : this()
        {
            this.Result = result;
        }
        
        public ValidationErrorEntity(SaveResult result, String errorMessage) : this()
        {
            this.Result = result;
            this.ErrorMessage = errorMessage;
        }
    }
}
