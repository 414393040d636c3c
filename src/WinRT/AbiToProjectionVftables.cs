/*
 * Registers this assembly's projection types with the WinRT support code when the module loads. It
 * also exposes each feed interface's native function table through a small public static class, so
 * code outside the internal interfaces can read the pointer; the same classes hold the calls that
 * managed code makes on a native object's table.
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
        public static void InitializeProjection()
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
    public static class IFeedManager2Methods
    {
        public static nint AbiToProjectionVftablePtr => IFeedManager2.AbiToProjectionVftablePtr;
        public static void SendMessageToContent(global::WinRT.IObjectReference _obj, string feedProviderDefinitionId, string feedDefinitionId, string message) => global::WinRT.AbiCalls.InvokeWithStrings(_obj, 6, new[] { feedProviderDefinitionId, feedDefinitionId, message });
        public static void TryShowAnnouncement(global::WinRT.IObjectReference _obj, string feedProviderDefinitionId, string feedDefinitionId, global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement announcement) => global::WinRT.AbiCalls.InvokeWithStrings(_obj, 7, new[] { feedProviderDefinitionId, feedDefinitionId }, global::ABI.Microsoft.Windows.Widgets.Notifications.FeedAnnouncement.GetAbi(announcement));
    }

    public static class IFeedManager3Methods
    {
        public static nint AbiToProjectionVftablePtr => IFeedManager3.AbiToProjectionVftablePtr;
        public static void TryRemoveAnnouncementById(global::WinRT.IObjectReference _obj, string feedProviderDefinitionId, string feedDefinitionId, string announcementId) => global::WinRT.AbiCalls.InvokeWithStrings(_obj, 6, new[] { feedProviderDefinitionId, feedDefinitionId, announcementId });
    }

    public static class IFeedProviderMethods
    {
        public static nint AbiToProjectionVftablePtr => IFeedProvider.AbiToProjectionVftablePtr;
        public static void OnFeedProviderEnabled(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs.GetAbi(args));
        public static void OnFeedProviderDisabled(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 7, global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs.GetAbi(args));
        public static void OnFeedEnabled(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 8, global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs.GetAbi(args));
        public static void OnFeedDisabled(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 9, global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs.GetAbi(args));
        public static void OnCustomQueryParametersRequested(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 10, global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs.GetAbi(args));
    }

    public static class IFeedProviderAnalyticsMethods
    {
        public static nint AbiToProjectionVftablePtr => IFeedProviderAnalytics.AbiToProjectionVftablePtr;
        public static void OnAnalyticsInfoReported(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs.GetAbi(args));
    }

    public static class IFeedProviderErrorsMethods
    {
        public static nint AbiToProjectionVftablePtr => IFeedProviderErrors.AbiToProjectionVftablePtr;
        public static void OnErrorInfoReported(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs.GetAbi(args));
    }

    public static class IFeedProviderMessageMethods
    {
        public static nint AbiToProjectionVftablePtr => IFeedProviderMessage.AbiToProjectionVftablePtr;
        public static void OnMessageReceived(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs.GetAbi(args));
    }

    public static class IFeedResourceProviderMethods
    {
        public static nint AbiToProjectionVftablePtr => IFeedResourceProvider.AbiToProjectionVftablePtr;
        public static void OnResourceRequested(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs.GetAbi(args));
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#pragma warning restore 8019
#pragma warning restore 1591
