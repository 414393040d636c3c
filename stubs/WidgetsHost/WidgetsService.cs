/*
 * Stand-in for the Widgets service (the host), which is not on these machines. It holds a
 * provider's interface pointer and calls the provider through the projection with native args
 * objects that it makes itself, serves a widget manager and a feed manager as native pointers made
 * from the projection's own tables, answers the activation of WidgetUpdateRequestOptions and
 * FeedAnnouncement, serves native string maps, and keeps what the provider tells it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Windows.Widgets;
using Microsoft.Windows.Widgets.Feeds.Providers;
using Microsoft.Windows.Widgets.Notifications;
using Microsoft.Windows.Widgets.Providers;
using WinRT;
using AbiFeeds = ABI.Microsoft.Windows.Widgets.Feeds.Providers;
using AbiWidgets = ABI.Microsoft.Windows.Widgets.Providers;

namespace WidgetsHost
{
    /// <summary>
    /// Keeps widget state in Widgets, Messages and Announcements, and reaches the provider only
    /// through a native wrapper of it, so every call crosses the projection's ABI code as the real
    /// one would. Each event method builds a fresh native args object with Args: interface pointers
    /// among its values, such as the WidgetContext that NewContext snapshots from Widgets, are
    /// handed over to the args object, and the caller's own reference is released. Widget events
    /// need the widget to be entered first through CreateWidget; otherwise NewContext throws
    /// ArgumentException, and ChangeContext and DeleteWidget fail on the dictionary lookup.
    /// CreateWidget removes the entry again if the provider throws, while DeleteWidget removes it
    /// before calling the provider. The two managers write what the provider sends back into the
    /// same collections.
    /// </summary>
    public sealed class WidgetsService
    {
        private static readonly Guid IID_ICustomQueryParametersRequestedArgs = new("DC2B0CD8-7936-5346-9371-B21484C7D859");
        private readonly IInspectable _provider;

        static WidgetsService()
        {
            ActivationFactory.Register("Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions", NativeObject.Create((Guid.Empty, new Slot[]
            {
                (_, widgetId, instance, _) => NativeObject.Out(instance, UpdateRequestOptions(MarshalString.FromAbi(widgetId))),
            })));
            ActivationFactory.Register("Microsoft.Windows.Widgets.Notifications.FeedAnnouncement", NativeObject.Create((Guid.Empty, new Slot[]
            {
                (_, id, primaryText, instance) => NativeObject.Out(instance, NativeObject.Create(Guid.Empty, MarshalString.FromAbi(id), MarshalString.FromAbi(primaryText))),
            })));
        }

        /// <summary>Takes a widget or feed provider as the service would activate it: through its native interface.</summary>
        public WidgetsService(object provider)
        {
            Type iface = provider is IWidgetProvider ? typeof(IWidgetProvider) : typeof(IFeedProvider);
            _provider = new IInspectable(IObjectReference.Attach(ComWrappersSupport.CreateCCWForObject(provider, iface)));
            WidgetManager = (IWidgetManager)Wrap(new HostWidgetManager(this), typeof(IWidgetManager));
            FeedManager = (IFeedManager2)Wrap(new HostFeedManager(this), typeof(IFeedManager2));
        }

        public sealed class Widget
        {
            public string DefinitionId = "";
            public WidgetSize Size;
            public string Template = "";
            public string Data = "";
            public string CustomState = "";
        }

        public Dictionary<string, Widget> Widgets { get; } = new();

        /// <summary>Messages for content: "widgetId: message", or "feedProviderDefinitionId/feedDefinitionId: message".</summary>
        public List<string> Messages { get; } = new();

        public List<(string FeedProviderDefinitionId, string FeedDefinitionId, string Id, string PrimaryText)> Announcements { get; } = new();

        /// <summary>The widget manager, as a provider gets it: a native object.</summary>
        public IWidgetManager WidgetManager { get; }

        /// <summary>The feed manager, as a provider gets it: a native object.</summary>
        public IFeedManager2 FeedManager { get; }

        private IWidgetProvider WidgetProvider => (IWidgetProvider)(object)_provider;

        private IFeedProvider FeedProvider => (IFeedProvider)(object)_provider;

        public void CreateWidget(string widgetId, string definitionId, WidgetSize size)
        {
            Widgets[widgetId] = new Widget { DefinitionId = definitionId, Size = size };
            try
            {
                WidgetProvider.CreateWidget(Context(widgetId));
            }
            catch
            {
                Widgets.Remove(widgetId);
                throw;
            }
        }

        public void DeleteWidget(string widgetId)
        {
            string customState = Widgets[widgetId].CustomState;
            Widgets.Remove(widgetId);
            WidgetProvider.DeleteWidget(widgetId, customState);
        }

        public void InvokeAction(string widgetId, string verb, string data) => WidgetProvider.OnActionInvoked(Args(AbiWidgets.WidgetActionInvokedArgs.FromAbi, Guid.Empty, NewContext(widgetId), verb, data));

        public void ChangeContext(string widgetId, WidgetSize size)
        {
            Widgets[widgetId].Size = size;
            WidgetProvider.OnWidgetContextChanged(Args(AbiWidgets.WidgetContextChangedArgs.FromAbi, Guid.Empty, NewContext(widgetId)));
        }

        public void Activate(string widgetId) => WidgetProvider.Activate(Context(widgetId));

        public void Deactivate(string widgetId) => WidgetProvider.Deactivate(widgetId);

        public void RequestCustomization(string widgetId) => ((IWidgetProvider2)(object)_provider).OnCustomizationRequested(Args(AbiWidgets.WidgetCustomizationRequestedArgs.FromAbi, Guid.Empty, NewContext(widgetId)));

        public void ReportAnalytics(string widgetId, string analyticsJson) => ((IWidgetProviderAnalytics)(object)_provider).OnAnalyticsInfoReported(Args(AbiWidgets.WidgetAnalyticsInfoReportedArgs.FromAbi, Guid.Empty, NewContext(widgetId), analyticsJson));

        public void ReportError(string widgetId, string errorJson) => ((IWidgetProviderErrors)(object)_provider).OnErrorInfoReported(Args(AbiWidgets.WidgetErrorInfoReportedArgs.FromAbi, Guid.Empty, NewContext(widgetId), errorJson));

        public void SendMessage(string widgetId, string message) => ((IWidgetProviderMessage)(object)_provider).OnMessageReceived(Args(AbiWidgets.WidgetMessageReceivedArgs.FromAbi, Guid.Empty, NewContext(widgetId), message));

        public void RequestResource(string widgetId, string uri) => ((IWidgetResourceProvider)(object)_provider).OnResourceRequested(Args(AbiWidgets.WidgetResourceRequestedArgs.FromAbi, Guid.Empty, NewContext(widgetId), uri));

        public void EnableFeedProvider(string feedProviderDefinitionId) => FeedProvider.OnFeedProviderEnabled(Args(AbiFeeds.FeedProviderEnabledArgs.FromAbi, Guid.Empty, feedProviderDefinitionId));

        public void DisableFeedProvider(string feedProviderDefinitionId) => FeedProvider.OnFeedProviderDisabled(Args(AbiFeeds.FeedProviderDisabledArgs.FromAbi, Guid.Empty, feedProviderDefinitionId));

        public void EnableFeed(string feedProviderDefinitionId, string feedDefinitionId) => FeedProvider.OnFeedEnabled(Args(AbiFeeds.FeedEnabledArgs.FromAbi, Guid.Empty, feedProviderDefinitionId, feedDefinitionId));

        public void DisableFeed(string feedProviderDefinitionId, string feedDefinitionId) => FeedProvider.OnFeedDisabled(Args(AbiFeeds.FeedDisabledArgs.FromAbi, Guid.Empty, feedProviderDefinitionId, feedDefinitionId));

        public void RequestCustomQueryParameters(string feedProviderDefinitionId) => FeedProvider.OnCustomQueryParametersRequested(Args(AbiFeeds.CustomQueryParametersRequestedArgs.FromAbi, IID_ICustomQueryParametersRequestedArgs, feedProviderDefinitionId));

        public void ReportFeedAnalytics(string feedProviderDefinitionId, string feedDefinitionId, string analyticsJson) => ((IFeedProviderAnalytics)(object)_provider).OnAnalyticsInfoReported(Args(AbiFeeds.FeedAnalyticsInfoReportedArgs.FromAbi, Guid.Empty, feedProviderDefinitionId, feedDefinitionId, analyticsJson));

        public void ReportFeedError(string feedProviderDefinitionId, string feedDefinitionId, string errorJson) => ((IFeedProviderErrors)(object)_provider).OnErrorInfoReported(Args(AbiFeeds.FeedErrorInfoReportedArgs.FromAbi, Guid.Empty, feedProviderDefinitionId, feedDefinitionId, errorJson));

        public void SendFeedMessage(string feedProviderDefinitionId, string feedDefinitionId, string message) => ((IFeedProviderMessage)(object)_provider).OnMessageReceived(Args(AbiFeeds.FeedMessageReceivedArgs.FromAbi, Guid.Empty, feedProviderDefinitionId, feedDefinitionId, message));

        public void RequestFeedResource(string feedProviderDefinitionId, string feedDefinitionId, string uri) => ((IFeedResourceProvider)(object)_provider).OnResourceRequested(Args(AbiFeeds.FeedResourceRequestedArgs.FromAbi, Guid.Empty, feedProviderDefinitionId, feedDefinitionId, uri));

        /// <summary>
        /// A native string map over the given dictionary (IMap, with IMapView from GetView, and
        /// IIterable), wrapped as a native object; cast it to IDictionary&lt;string, string&gt;.
        /// </summary>
        public static object ServeMap(Dictionary<string, string> values) => Wrap(NativeMap.Create(values));

        private static object Wrap(object managed, Type iface) => Wrap(ComWrappersSupport.CreateCCWForObject(managed, iface));

        private static object Wrap(nint owned) => new IInspectable(IObjectReference.Attach(owned));

        // A native args object over the values, wrapped as its projected class. It takes over the
        // references of the interface pointers among the values.
        private static T Args<T>(Func<nint, T> fromAbi, Guid iid, params object?[] values)
        {
            nint args = NativeObject.Create(iid, values);
            foreach (nint owned in values.OfType<nint>())
            {
                Marshal.Release(owned);
            }
            T projected = fromAbi(args);
            Marshal.Release(args);
            return projected;
        }

        private static nint UpdateRequestOptions(string widgetId)
        {
            string[] values = { widgetId, "", "", "" };
            Slot[] slots = new Slot[7];
            slots[0] = NativeObject.Getter(() => values[0]);
            for (int i = 1; i < 4; i++)
            {
                int index = i;
                slots[2 * i - 1] = NativeObject.Getter(() => values[index]);
                slots[2 * i] = (_, value, _, _) => { values[index] = MarshalString.FromAbi(value); return 0; };
            }
            return NativeObject.Create((Guid.Empty, slots));
        }

        // A native WidgetContext of the widget as it is now, with a reference that the caller owns.
        private nint NewContext(string widgetId)
        {
            Widget widget = Widgets.TryGetValue(widgetId, out Widget? found) ? found : throw new ArgumentException($"No widget {widgetId}.", nameof(widgetId));
            return NativeObject.Create(Guid.Empty, widgetId, widget.DefinitionId, widget.Size);
        }

        private WidgetContext Context(string widgetId) => AbiWidgets.WidgetContext.Attach(NewContext(widgetId))!;

        private sealed class HostWidgetManager : IWidgetManager, IWidgetManager2
        {
            private readonly WidgetsService _service;

            public HostWidgetManager(WidgetsService service) => _service = service;

            /// <summary>Empty values leave the widget's template, data or state as they were.</summary>
            public void UpdateWidget(WidgetUpdateRequestOptions options)
            {
                Widget widget = _service.Widgets.TryGetValue(options.WidgetId, out Widget? found) ? found : throw new ArgumentException($"No widget {options.WidgetId}.");
                widget.Template = options.Template is { Length: > 0 } template ? template : widget.Template;
                widget.Data = options.Data is { Length: > 0 } data ? data : widget.Data;
                widget.CustomState = options.CustomState is { Length: > 0 } state ? state : widget.CustomState;
            }

            public string[] GetWidgetIds() => _service.Widgets.Keys.ToArray();

            public WidgetInfo GetWidgetInfo(string widgetId)
            {
                nint context = _service.NewContext(widgetId);
                Widget widget = _service.Widgets[widgetId];
                nint info = NativeObject.Create(Guid.Empty, context, widget.Template, widget.Data, widget.CustomState);
                Marshal.Release(context);
                return AbiWidgets.WidgetInfo.Attach(info)!;
            }

            public WidgetInfo[] GetWidgetInfos() => _service.Widgets.Keys.Select(GetWidgetInfo).ToArray();

            public void DeleteWidget(string widgetId) => _service.Widgets.Remove(widgetId);

            public void SendMessageToContent(string widgetId, string message) => _service.Messages.Add($"{widgetId}: {message}");
        }

        private sealed class HostFeedManager : IFeedManager2, IFeedManager3
        {
            private readonly WidgetsService _service;

            public HostFeedManager(WidgetsService service) => _service = service;

            public void SendMessageToContent(string feedProviderDefinitionId, string feedDefinitionId, string message) => _service.Messages.Add($"{feedProviderDefinitionId}/{feedDefinitionId}: {message}");

            public void TryShowAnnouncement(string feedProviderDefinitionId, string feedDefinitionId, FeedAnnouncement announcement) => _service.Announcements.Add((feedProviderDefinitionId, feedDefinitionId, announcement.Id, announcement.PrimaryText));

            public void TryRemoveAnnouncementById(string feedProviderDefinitionId, string feedDefinitionId, string announcementId) =>
                _service.Announcements.RemoveAll(a => a.FeedProviderDefinitionId == feedProviderDefinitionId && a.FeedDefinitionId == feedDefinitionId && a.Id == announcementId);
        }
    }
}
