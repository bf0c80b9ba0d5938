// Stand-in for the Java.Util namespace of the Android runtime for C# (Mono.Android): random UUIDs.
namespace Java.Util
{
    public class UUID : Java.Lang.Object
    {
        private readonly System.Guid value;

        private UUID(System.Guid value)
        {
            this.value = value;
        }

        public static UUID RandomUUID() => new UUID(System.Guid.NewGuid());

        public override string ToString() => value.ToString("D");
    }
}
