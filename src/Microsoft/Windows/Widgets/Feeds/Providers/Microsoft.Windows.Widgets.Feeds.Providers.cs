/*
 * The projected side of the feed provider API: the interfaces that a feed provider implements and
 * calls on the feed manager, known to native code by their Guids, and the sealed runtime classes
 * over native args objects. Each property reads a getter slot of the object's default interface:
 * the six IInspectable slots come first, then the getters in declaration order.
 */
#nullable enable
namespace Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Five callbacks a feed provider implements, as NewsFeedProvider does; each takes a sealed
    /// args class from this file whose properties read the native args object.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("7293A12B-0329-458D-AC25-5332BE478FDE")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider))]
    public interface IFeedProvider
    {
        /// <summary>
        /// The provider-level args carry only FeedProviderDefinitionId, while the feed-level args
        /// also carry FeedDefinitionId.
        /// </summary>
        void OnFeedProviderEnabled(FeedProviderEnabledArgs args);
        void OnFeedProviderDisabled(FeedProviderDisabledArgs args);
        void OnFeedEnabled(FeedEnabledArgs args);
        void OnFeedDisabled(FeedDisabledArgs args);
        /// <summary>
        /// Its args class is the only one here that reads through an ABI interface instead of fixed
        /// slots on _obj.
        /// </summary>
        void OnCustomQueryParametersRequested(CustomQueryParametersRequestedArgs args);
    }

    /// <summary>
    /// Each optional capability is a separate interface with its own Guid, so a provider implements
    /// only the ones it supports; NewsFeedProvider implements all four.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("F6885791-3085-4BD7-9CB1-4F1354C3A687")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalytics))]
    public interface IFeedProviderAnalytics
    {
        /// <summary>
        /// Same method name as the widget analytics callback but with a different args type, so a
        /// class implementing both gets two overloads.
        /// </summary>
        void OnAnalyticsInfoReported(FeedAnalyticsInfoReportedArgs args);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("6611E00A-D86C-49A3-9381-B7DA67EE62DC")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrors))]
    public interface IFeedProviderErrors
    {
        void OnErrorInfoReported(FeedErrorInfoReportedArgs args);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("60C2442A-4C9D-4880-BA26-CACA9E567DD4")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessage))]
    public interface IFeedProviderMessage
    {
        void OnMessageReceived(FeedMessageReceivedArgs args);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("E1B6266D-88A0-416C-9440-E341CB047CD3")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProvider))]
    public interface IFeedResourceProvider
    {
        void OnResourceRequested(FeedResourceRequestedArgs args);
    }

    /// <summary>
    /// Methods a feed provider calls back on the host; a feed is addressed by the pair of provider
    /// definition id and feed definition id.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("5838300A-A069-455D-9943-BA078ADA00D8")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2))]
    public interface IFeedManager2
    {
        void SendMessageToContent(string feedProviderDefinitionId, string feedDefinitionId, string message);
        /// <summary>
        /// Returns void, so the caller gets no result saying whether the announcement was shown;
        /// failures can come back only as exceptions.
        /// </summary>
        void TryShowAnnouncement(string feedProviderDefinitionId, string feedDefinitionId, global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement announcement);
    }

    /// <summary>
    /// Removal sits on a separate interface, reached by casting the feed manager, and that cast
    /// throws InvalidCastException if the object does not implement it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("A6AF915B-0CDC-46F1-A4D6-10D8C644984A")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager3))]
    public interface IFeedManager3
    {
        /// <summary>
        /// Takes an id string rather than the FeedAnnouncement object; the app passes the id it
        /// gave the announcement at construction.
        /// </summary>
        void TryRemoveAnnouncementById(string feedProviderDefinitionId, string feedDefinitionId, string announcementId);
    }

    /// <summary>
    /// The args classes hold only the native reference; _obj is readonly and set by the internal
    /// constructor, so only this assembly's FromAbi helpers create instances.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class FeedProviderEnabledArgs
    {
        /// <summary>
        /// Read by the matching GetAbi helper to hand the native pointer back out.
        /// </summary>
        internal readonly global::WinRT.IObjectReference _obj;
        internal FeedProviderEnabledArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        /// <summary>
        /// Nothing is cached: every read makes a native call and builds a new string.
        /// </summary>
        public string FeedProviderDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 6);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class FeedProviderDisabledArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal FeedProviderDisabledArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public string FeedProviderDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 6);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class FeedEnabledArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal FeedEnabledArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public string FeedProviderDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 6);
        /// <summary>
        /// Second getter, so slot 7; FeedProviderDefinitionId keeps slot 6 in every feed args
        /// class.
        /// </summary>
        public string FeedDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 7);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class FeedDisabledArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal FeedDisabledArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public string FeedProviderDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 6);
        public string FeedDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 7);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class FeedAnalyticsInfoReportedArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal FeedAnalyticsInfoReportedArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public string FeedProviderDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 6);
        public string FeedDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 7);
        /// <summary>
        /// Third getter at slot 8; the JSON is passed on as a string and not parsed here.
        /// </summary>
        public string AnalyticsJson => global::WinRT.AbiCalls.GetString(_obj, 8);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class FeedErrorInfoReportedArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal FeedErrorInfoReportedArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public string FeedProviderDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 6);
        public string FeedDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 7);
        public string ErrorJson => global::WinRT.AbiCalls.GetString(_obj, 8);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class FeedMessageReceivedArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal FeedMessageReceivedArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public string FeedProviderDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 6);
        public string FeedDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 7);
        /// <summary>
        /// Slot 8 again, behind the two id strings.
        /// </summary>
        public string Message => global::WinRT.AbiCalls.GetString(_obj, 8);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class FeedResourceRequestedArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal FeedResourceRequestedArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public string FeedProviderDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 6);
        public string FeedDefinitionId => global::WinRT.AbiCalls.GetString(_obj, 7);
        public string Uri => global::WinRT.AbiCalls.GetString(_obj, 8);
    }

    /// <summary>
    /// Its default interface is ICustomQueryParametersRequestedArgs, which it reads through the
    /// ABI interface registered for it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class CustomQueryParametersRequestedArgs
    {
        /// <summary>
        /// _obj is still kept so GetAbi can return the raw pointer, while property reads go through
        /// _default.
        /// </summary>
        internal readonly global::WinRT.IObjectReference _obj;
        private readonly ICustomQueryParametersRequestedArgs _default;
        /// <summary>
        /// Both fields are set in one tuple assignment; the cast goes through object, so it is
        /// checked at run time, where an IInspectable can supply an interface dynamically, and it
        /// throws InvalidCastException when it cannot.
        /// </summary>
        internal CustomQueryParametersRequestedArgs(global::WinRT.IObjectReference obj) => (_obj, _default) = (obj, (ICustomQueryParametersRequestedArgs)(object)new global::WinRT.IInspectable(obj));
        /// <summary>
        /// Forwards to the ABI interface's explicit getter, which fetches the object reference for
        /// the interface type and reads its slot 6.
        /// </summary>
        public string FeedProviderDefinitionId => _default.FeedProviderDefinitionId;
    }
}
