/*
 * A provider app: a widget provider and a feed provider on the projected interfaces, handed to the
 * host stand-in, which runs every callback with sample values; the providers call each manager
 * method, and the app reads a map that the host serves. Each line shows what crossed the ABI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Windows.Widgets;
using Microsoft.Windows.Widgets.Feeds.Providers;
using Microsoft.Windows.Widgets.Notifications;
using Microsoft.Windows.Widgets.Providers;
using WidgetsHost;

// Runs a widget provider and a feed provider, each behind its own WidgetsService, through every
// host-side call, then through the manager interfaces the host returns. It then edits a map served
// by the host and provokes one exception in each direction. The providers only append to their
// static Log lists, so every printed line is read back afterwards from those lists or from the
// host's collections. The widget calls all name the id w1 that the first call creates, and the
// feed calls name the provider definition news and the feed top.
var widgets = new WidgetsService(new WeatherProvider());
widgets.CreateWidget("w1", "Weather", WidgetSize.Medium);
widgets.InvokeAction("w1", "refresh", "{\"city\":\"Oslo\"}");
widgets.ChangeContext("w1", WidgetSize.Large);
widgets.Activate("w1");
widgets.RequestCustomization("w1");
widgets.ReportAnalytics("w1", "{\"views\":3}");
widgets.ReportError("w1", "{\"code\":404}");
widgets.SendMessage("w1", "hello provider");
widgets.RequestResource("w1", "https://example.invalid/icon.png");
widgets.Deactivate("w1");
Console.WriteLine($"Job 1: the projection registered its tables (IWidgetProvider at 0x{ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMethods.AbiToProjectionVftablePtr:X}); the host reached the provider through them");
// WeatherProvider.Log is static, so this joins every entry appended by any WeatherProvider
// instance so far, in the order they arrived.
Console.WriteLine($"Jobs 2, 3: provider received: {string.Join("; ", WeatherProvider.Log)}");

IWidgetManager manager = widgets.WidgetManager;
// The object initializer runs after the activating constructor, so Template, Data and CustomState
// are three separate setter calls on the native options object before UpdateWidget receives it.
manager.UpdateWidget(new WidgetUpdateRequestOptions("w1") { Template = "{\"type\":\"AdaptiveCard\"}", Data = "{\"temp\":21}", CustomState = "oslo" });
WidgetInfo info = manager.GetWidgetInfo("w1");
((IWidgetManager2)manager).SendMessageToContent("w1", "to content");
Console.WriteLine($"Job 4: host keeps template {widgets.Widgets["w1"].Template}, ids [{string.Join(",", manager.GetWidgetIds())}], " +
    $"info {info.WidgetContext!.Id}/{info.WidgetContext.Size}/{info.Data}/{info.CustomState}, infos {manager.GetWidgetInfos().Length}, message '{widgets.Messages.Last()}'");
widgets.DeleteWidget("w1");
// Log.Last() takes whichever entry was appended most recently, so it shows a DeleteWidget entry
// only if that callback was the last to reach the provider.
Console.WriteLine($"Job 2: DeleteWidget handed over state: {WeatherProvider.Log.Last()}");

var feeds = new WidgetsService(new NewsFeedProvider());
feeds.EnableFeedProvider("news");
feeds.EnableFeed("news", "top");
feeds.RequestCustomQueryParameters("news");
feeds.DisableFeed("news", "top");
feeds.DisableFeedProvider("news");
// NewsFeedProvider keeps no enabled state, so calls made after the feed and the provider were
// disabled are logged the same as before.
feeds.ReportFeedAnalytics("news", "top", "{\"opens\":5}");
feeds.ReportFeedError("news", "top", "{\"code\":500}");
feeds.SendFeedMessage("news", "top", "ping");
feeds.RequestFeedResource("news", "top", "https://example.invalid/feed");
Console.WriteLine($"Jobs 5, 6: feed provider received: {string.Join("; ", NewsFeedProvider.Log)}");

feeds.FeedManager.SendMessageToContent("news", "top", "breaking");
feeds.FeedManager.TryShowAnnouncement("news", "top", new FeedAnnouncement("a1", "Election results are in"));
// a1 is shown and then removed by its id, so the print below lists the announcements the host
// still holds after that removal.
feeds.FeedManager.TryShowAnnouncement("news", "top", new FeedAnnouncement("a2", "Storm warning"));
((IFeedManager3)feeds.FeedManager).TryRemoveAnnouncementById("news", "top", "a1");
Console.WriteLine($"Job 7: host has message '{feeds.Messages.Last()}', announcements [{string.Join(", ", feeds.Announcements.Select(a => $"{a.Id}: {a.PrimaryText}"))}]");

var hostMap = new Dictionary<string, string> { ["theme"] = "dark", ["units"] = "metric" };
// The cast is checked only at run time: if the returned object does not implement
// IDictionary<string, string>, this throws InvalidCastException.
var map = (IDictionary<string, string>)WidgetsService.ServeMap(hostMap);
// The indexer setter adds the key when it is absent and replaces the value when it is present, as
// IDictionary defines.
map["locale"] = "nb-NO";
map.Remove("theme");
var view = (IReadOnlyDictionary<string, string>)map;
// Printing hostMap.Keys next to the map's pairs shows whether the set and the removal made through
// the served map reached the host's own dictionary.
Console.WriteLine($"Job 9: map units={map["units"]}, count {map.Count}, pairs [{string.Join(", ", map.Select(p => $"{p.Key}={p.Value}"))}], host now [{string.Join(", ", hostMap.Keys)}], view count {view.Count} has locale {view.ContainsKey("locale")}");

try
{
    // The definition id Broken makes WeatherProvider.CreateWidget throw before it logs anything.
    widgets.CreateWidget("w2", "Broken", WidgetSize.Small);
}
catch (Exception ex)
{
    Console.WriteLine($"Job 10: the provider threw, the host got HRESULT 0x{ex.HResult:X8}: {ex.Message}");
}
try
{
    // No widget was ever created with the id missing; the catch below prints whatever exception
    // the manager call raises.
    manager.GetWidgetInfo("missing");
}
catch (Exception ex)
{
    Console.WriteLine($"Job 10: the host threw, the provider got HRESULT 0x{ex.HResult:X8}: {ex.Message}");
}

/// <summary>
/// Each callback formats its arguments into one string and appends it to Log, keeping no other
/// state; only CreateWidget can throw.
/// </summary>
sealed class WeatherProvider : IWidgetProvider, IWidgetProvider2, IWidgetProviderAnalytics, IWidgetProviderErrors, IWidgetProviderMessage, IWidgetResourceProvider
{
    /// <summary>
    /// Static and never cleared, so it is shared by all instances and grows for the life of the
    /// process.
    /// </summary>
    public static List<string> Log { get; } = new();

    public void CreateWidget(WidgetContext widgetContext)
    {
        // The check comes before Log.Add, so a rejected definition leaves no entry.
        if (widgetContext.DefinitionId == "Broken")
        {
            throw new InvalidOperationException($"Unknown widget definition {widgetContext.DefinitionId}.");
        }
        Log.Add($"CreateWidget {widgetContext.Id} {widgetContext.DefinitionId} {widgetContext.Size}");
    }

    public void DeleteWidget(string widgetId, string customState) => Log.Add($"DeleteWidget {widgetId} state={customState}");
    /// <summary>
    /// Reading args.WidgetContext goes back to the args object and wraps a fresh context each time;
    /// the null-forgiving operator assumes it is present.
    /// </summary>
    public void OnActionInvoked(WidgetActionInvokedArgs args) => Log.Add($"Action {args.Verb} {args.Data} on {args.WidgetContext!.Id}");
    public void OnWidgetContextChanged(WidgetContextChangedArgs args) => Log.Add($"ContextChanged {args.WidgetContext!.Size}");
    public void Activate(WidgetContext widgetContext) => Log.Add($"Activate {widgetContext.Id}");
    public void Deactivate(string widgetId) => Log.Add($"Deactivate {widgetId}");
    public void OnCustomizationRequested(WidgetCustomizationRequestedArgs args) => Log.Add($"Customize {args.WidgetContext!.Id}");
    public void OnAnalyticsInfoReported(WidgetAnalyticsInfoReportedArgs args) => Log.Add($"Analytics {args.AnalyticsJson}");
    public void OnErrorInfoReported(WidgetErrorInfoReportedArgs args) => Log.Add($"Error {args.ErrorJson}");
    public void OnMessageReceived(WidgetMessageReceivedArgs args) => Log.Add($"Message {args.Message}");
    public void OnResourceRequested(WidgetResourceRequestedArgs args) => Log.Add($"Resource {args.Uri}");
}

/// <summary>
/// Same pattern as WeatherProvider, over the five feed interfaces and with its own static Log; none
/// of its methods throw.
/// </summary>
sealed class NewsFeedProvider : IFeedProvider, IFeedProviderAnalytics, IFeedProviderErrors, IFeedProviderMessage, IFeedResourceProvider
{
    public static List<string> Log { get; } = new();

    public void OnFeedProviderEnabled(FeedProviderEnabledArgs args) => Log.Add($"ProviderEnabled {args.FeedProviderDefinitionId}");
    public void OnFeedProviderDisabled(FeedProviderDisabledArgs args) => Log.Add($"ProviderDisabled {args.FeedProviderDefinitionId}");
    public void OnFeedEnabled(FeedEnabledArgs args) => Log.Add($"FeedEnabled {args.FeedProviderDefinitionId}/{args.FeedDefinitionId}");
    public void OnFeedDisabled(FeedDisabledArgs args) => Log.Add($"FeedDisabled {args.FeedProviderDefinitionId}/{args.FeedDefinitionId}");
    public void OnCustomQueryParametersRequested(CustomQueryParametersRequestedArgs args) => Log.Add($"QueryParameters {args.FeedProviderDefinitionId}");
    public void OnAnalyticsInfoReported(FeedAnalyticsInfoReportedArgs args) => Log.Add($"Analytics {args.FeedDefinitionId} {args.AnalyticsJson}");
    public void OnErrorInfoReported(FeedErrorInfoReportedArgs args) => Log.Add($"Error {args.FeedDefinitionId} {args.ErrorJson}");
    public void OnMessageReceived(FeedMessageReceivedArgs args) => Log.Add($"Message {args.FeedDefinitionId} {args.Message}");
    public void OnResourceRequested(FeedResourceRequestedArgs args) => Log.Add($"Resource {args.FeedDefinitionId} {args.Uri}");
}
