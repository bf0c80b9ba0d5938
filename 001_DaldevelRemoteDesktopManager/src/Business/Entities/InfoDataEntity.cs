/*
 * Pairs one value of type T with the result status and error text inherited from SaveInfoEntity,
 * so a call can return its data and its outcome in one object.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator]
    public class InfoDataEntity<T> : SaveInfoEntity
    {
        public InfoDataEntity() : base() { }

        /// <summary>
        /// Data alone is reported as Success, and Exists stays null unless given.
        /// </summary>
        public InfoDataEntity(T data, bool? exists = null):this(data, SaveResult.Success, exists)
        {
        }

        public InfoDataEntity(SaveResult result)
        {
            Result = result;
        }

        /// <summary>
        /// Copies only Result and ErrorMessage from baseResult; its other fields are not carried
        /// over, and Data stays default(T).
        /// </summary>
        public InfoDataEntity(BaseResultEntity baseResult)
        {
            Result = baseResult.Result; ErrorMessage = baseResult.ErrorMessage;
        }

        public InfoDataEntity(T data, SaveResult result, bool? exists = null):base()
        {
            this.Data = data;
            this.Result = result;
            this.Exists = exists;
        }

        public InfoDataEntity(T data, BaseResultEntity result) : base()
        {
            Result = result.Result; 
            ErrorMessage = result.ErrorMessage;
            this.Data = data;
        }

        public T Data { get; set; }
    }
}
