// Stand-in for Android.Runtime of Mono.Android: the attributes and handle types the code names.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method
        | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }

        public RegisterAttribute(string name, string signature, string connector) : this(name) { }

        public string Name { get; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    public static class ResourceIdManager
    {
        // The generated ids are final on this device, so there is nothing to update.
        public static void UpdateIdValues() { }
    }
}
