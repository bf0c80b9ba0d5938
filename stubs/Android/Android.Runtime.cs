// Stand-in for the Android.Runtime namespace of the Android runtime for C# (Mono.Android): the handle
// ownership flag of the bound constructors and the resource-id refresh that generated Resource classes call.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public static class ResourceIdManager
    {
        /// <summary>On a device this copies the ids of the app's packed resources; there are none here.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}
