/*
 * Array form of the data result: it pairs a T[] with the inherited status fields.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator]
    public class InfoMultipleDataEntity<T> : SaveInfoEntity
    {
        public InfoMultipleDataEntity() : base() { }
        public InfoMultipleDataEntity(BaseResultEntity result) : base(result) { }

        public InfoMultipleDataEntity(T[] data, BaseResultEntity result) : base(result)
        {
            // A null array becomes an empty one, so Data is non-null after this constructor, while
            // the two constructors without data leave Data null.
            if (data == null) { data = new T[0]; }
            Data = data;
        }

        public InfoMultipleDataEntity(T[] data, SaveResult result) : base()
        {
            if (data == null) { data = new T[0]; }
            Data = data;
            this.Result = result;
        }

        /// <summary>
        /// An array alone is reported as Success.
        /// </summary>
        public InfoMultipleDataEntity(T[] data) : this(data, SaveResult.Success) { }

        public T[] Data { get; set; }
    }
}
