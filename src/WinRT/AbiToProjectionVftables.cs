/*
 * Registers this assembly's projection types with the WinRT support code when the module loads. It
 * also exposes each feed interface's native function table through a small public static class, so
 * code outside the internal interfaces can read the pointer.
 */
#nullable enable
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 8019 // Unnecessary using directive.
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace WinRT
{
    internal static class ProjectionInitializer
    {
        /// <summary>
        /// ModuleInitializer makes the runtime call this once, before other code in the module
        /// runs, so registration comes before any marshaling that needs these types.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        public static void InitalizeProjection()
        {
            ComWrappersSupport.RegisterProjectionAssembly(typeof(ProjectionInitializer).Assembly);
        }
    }
}
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers {

    /// <summary>
    /// Each property reads the interface's static field, so its first use runs that interface's
    /// static constructor and builds the table exactly once.
    /// </summary>
    public static class IFeedManager3Methods
    {
        public static nint AbiToProjectionVftablePtr => IFeedManager3.AbiToProjectionVftablePtr;
    }

    public static class IFeedProviderMethods
    {
        public static nint AbiToProjectionVftablePtr => IFeedProvider.AbiToProjectionVftablePtr;
    }

    public static class IFeedProviderAnalyticsMethods
    {
        public static nint AbiToProjectionVftablePtr => IFeedProviderAnalytics.AbiToProjectionVftablePtr;
    }

    public static class IFeedProviderErrorsMethods
    {
        public static nint AbiToProjectionVftablePtr => IFeedProviderErrors.AbiToProjectionVftablePtr;
    }

    public static class IFeedProviderMessageMethods
    {
        public static nint AbiToProjectionVftablePtr => IFeedProviderMessage.AbiToProjectionVftablePtr;
    }

    public static class IFeedResourceProviderMethods
    {
        public static nint AbiToProjectionVftablePtr => IFeedResourceProvider.AbiToProjectionVftablePtr;
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#pragma warning restore 8019
#pragma warning restore 1591
