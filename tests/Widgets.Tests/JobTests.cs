/*
 * One short test for each job of the library, through its own code as a provider app and the host
 * stand-in join it, then the rules and error paths that the jobs rest on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Windows.Widgets;
using Microsoft.Windows.Widgets.Feeds.Providers;
using Microsoft.Windows.Widgets.Notifications;
using Microsoft.Windows.Widgets.Providers;
using WidgetsHost;
using Xunit;

namespace Widgets.Tests
{
    /// <summary>
    /// Each test drives a WidgetsService built around one of the providers below, then compares
    /// what the provider logged, or what the host recorded, with the expected values in call order.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Logs one line for every call it receives, including the four optional report interfaces.
        /// A context whose definition id is "Broken" makes CreateWidget throw before Log.Add runs,
        /// so a failed create leaves no log entry.
        /// </summary>
        private sealed class WidgetProvider : IWidgetProvider, IWidgetProviderAnalytics, IWidgetProviderErrors, IWidgetProviderMessage, IWidgetResourceProvider
        {
            public List<string> Log { get; } = new();
            public void CreateWidget(WidgetContext widgetContext) => Log.Add(widgetContext.DefinitionId == "Broken" ? throw new InvalidOperationException("cannot create") : $"create {widgetContext.Id} {widgetContext.DefinitionId} {widgetContext.Size}");
            public void DeleteWidget(string widgetId, string customState) => Log.Add($"delete {widgetId} {customState}");
            public void OnActionInvoked(WidgetActionInvokedArgs args) => Log.Add($"action {args.WidgetContext!.Id} {args.Verb} {args.Data}");
            public void OnWidgetContextChanged(WidgetContextChangedArgs args) => Log.Add($"changed {args.WidgetContext!.Size}");
            public void Activate(WidgetContext widgetContext) => Log.Add($"activate {widgetContext.Id}");
            public void Deactivate(string widgetId) => Log.Add($"deactivate {widgetId}");
            public void OnAnalyticsInfoReported(WidgetAnalyticsInfoReportedArgs args) => Log.Add($"analytics {args.WidgetContext!.Id} {args.AnalyticsJson}");
            public void OnErrorInfoReported(WidgetErrorInfoReportedArgs args) => Log.Add($"error {args.WidgetContext!.Id} {args.ErrorJson}");
            public void OnMessageReceived(WidgetMessageReceivedArgs args) => Log.Add($"message {args.WidgetContext!.Id} {args.Message}");
            public void OnResourceRequested(WidgetResourceRequestedArgs args) => Log.Add($"resource {args.WidgetContext!.Id} {args.Uri}");
        }

        /// <summary>
        /// Implements IWidgetProvider2 besides the base interface. Only OnCustomizationRequested
        /// logs anything; the base slots do nothing, so its log holds customization requests alone.
        /// </summary>
        private sealed class CustomizableProvider : IWidgetProvider, IWidgetProvider2
        {
            public List<string> Log { get; } = new();
            public void CreateWidget(WidgetContext widgetContext) { }
            public void DeleteWidget(string widgetId, string customState) { }
            public void OnActionInvoked(WidgetActionInvokedArgs args) { }
            public void OnWidgetContextChanged(WidgetContextChangedArgs args) { }
            public void Activate(WidgetContext widgetContext) { }
            public void Deactivate(string widgetId) { }
            public void OnCustomizationRequested(WidgetCustomizationRequestedArgs args) => Log.Add($"customize {args.WidgetContext!.Id} {args.WidgetContext.DefinitionId}");
        }

        /// <summary>
        /// Logs each feed call with its provider id and, where the arguments carry one, its feed
        /// id.
        /// </summary>
        private sealed class FeedProvider : IFeedProvider, IFeedProviderAnalytics, IFeedProviderErrors, IFeedProviderMessage, IFeedResourceProvider
        {
            public List<string> Log { get; } = new();
            public void OnFeedProviderEnabled(FeedProviderEnabledArgs args) => Log.Add($"provider on {args.FeedProviderDefinitionId}");
            public void OnFeedProviderDisabled(FeedProviderDisabledArgs args) => Log.Add($"provider off {args.FeedProviderDefinitionId}");
            public void OnFeedEnabled(FeedEnabledArgs args) => Log.Add($"feed on {args.FeedProviderDefinitionId} {args.FeedDefinitionId}");
            public void OnFeedDisabled(FeedDisabledArgs args) => Log.Add($"feed off {args.FeedProviderDefinitionId} {args.FeedDefinitionId}");
            public void OnCustomQueryParametersRequested(CustomQueryParametersRequestedArgs args) => Log.Add($"query {args.FeedProviderDefinitionId}");
            public void OnAnalyticsInfoReported(FeedAnalyticsInfoReportedArgs args) => Log.Add($"analytics {args.FeedProviderDefinitionId} {args.FeedDefinitionId} {args.AnalyticsJson}");
            public void OnErrorInfoReported(FeedErrorInfoReportedArgs args) => Log.Add($"error {args.FeedProviderDefinitionId} {args.FeedDefinitionId} {args.ErrorJson}");
            public void OnMessageReceived(FeedMessageReceivedArgs args) => Log.Add($"message {args.FeedProviderDefinitionId} {args.FeedDefinitionId} {args.Message}");
            public void OnResourceRequested(FeedResourceRequestedArgs args) => Log.Add($"resource {args.FeedProviderDefinitionId} {args.FeedDefinitionId} {args.Uri}");
        }

        [Fact]
        public unsafe void ModuleLoadRegistersTheTablesThatManagedObjectsGet()
        {
            // CreateCCWForObject asks the object's ComWrappers identity for IWidgetProvider's
            // GUID. The returned reference belongs to the caller, hence the Release below.
            nint provider = WinRT.ComWrappersSupport.CreateCCWForObject(new WidgetProvider(), typeof(IWidgetProvider));
            // The first word behind an interface pointer is its function table. It must equal the
            // table that TableFor read from the helper registered for IWidgetProvider, or native
            // callers would reach other code.
            Assert.Equal(ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMethods.AbiToProjectionVftablePtr, *(nint*)provider);
            System.Runtime.InteropServices.Marshal.Release(provider);
        }

        [Fact]
        public void HostDrivesTheWidgetProviderSlots()
        {
            var provider = new WidgetProvider();
            var host = new WidgetsService(provider);
            host.CreateWidget("w1", "Weather", WidgetSize.Medium);
            host.InvokeAction("w1", "refresh", "{\"x\":1}");
            host.ChangeContext("w1", WidgetSize.Large);
            host.Activate("w1");
            host.Deactivate("w1");
            // CustomState is set just before the delete, so the expected "delete w1 kept" shows
            // that the delete hands the widget's current custom state to the provider.
            host.Widgets["w1"].CustomState = "kept";
            host.DeleteWidget("w1");
            Assert.Equal(new[] { "create w1 Weather Medium", "action w1 refresh {\"x\":1}", "changed Large", "activate w1", "deactivate w1", "delete w1 kept" }, provider.Log);

            // WidgetProvider lacks IWidgetProvider2, so customization needs a provider that
            // implements it.
            var customizable = new CustomizableProvider();
            var second = new WidgetsService(customizable);
            second.CreateWidget("w2", "Clock", WidgetSize.Small);
            second.RequestCustomization("w2");
            Assert.Equal(new[] { "customize w2 Clock" }, customizable.Log);
        }

        [Fact]
        public void HostReportsToTheWidgetProvider()
        {
            var provider = new WidgetProvider();
            var host = new WidgetsService(provider);
            host.CreateWidget("w1", "Weather", WidgetSize.Small);
            host.ReportAnalytics("w1", "{\"views\":3}");
            host.ReportError("w1", "{\"code\":1}");
            host.SendMessage("w1", "hi");
            host.RequestResource("w1", "https://example.invalid/a.png");
            // Skip(1) drops the create line that CreateWidget logged before the reports.
            Assert.Equal(new[] { "analytics w1 {\"views\":3}", "error w1 {\"code\":1}", "message w1 hi", "resource w1 https://example.invalid/a.png" }, provider.Log.Skip(1));
        }

        [Fact]
        public void WidgetProviderCallsTheWidgetManager()
        {
            var host = new WidgetsService(new WidgetProvider());
            host.CreateWidget("w1", "Weather", WidgetSize.Small);
            host.CreateWidget("w2", "Clock", WidgetSize.Large);
            IWidgetManager manager = host.WidgetManager;

            // The update sets all three fields at once, and the next line reads each one back from
            // the host's widget record.
            manager.UpdateWidget(new WidgetUpdateRequestOptions("w1") { Template = "t", Data = "d", CustomState = "s" });
            Assert.Equal(("t", "d", "s"), (host.Widgets["w1"].Template, host.Widgets["w1"].Data, host.Widgets["w1"].CustomState));
            // The ids are expected in creation order.
            Assert.Equal(new[] { "w1", "w2" }, manager.GetWidgetIds());
            WidgetInfo info = manager.GetWidgetInfo("w1");
            Assert.Equal(("w1", "Weather", WidgetSize.Small, "t", "d", "s"), (info.WidgetContext!.Id, info.WidgetContext.DefinitionId, info.WidgetContext.Size, info.Template, info.Data, info.CustomState));
            // The infos are expected in the same order as the ids, with the sizes the widgets were
            // created with.
            Assert.Equal(new[] { WidgetSize.Small, WidgetSize.Large }, manager.GetWidgetInfos().Select(i => i.WidgetContext!.Size));
            ((IWidgetManager2)manager).SendMessageToContent("w2", "to content");
            Assert.Equal(new[] { "w2: to content" }, host.Messages);
            manager.DeleteWidget("w1");
            manager.DeleteWidget("w2");
            // Once both widgets are deleted, the id list and the info list must both be empty, not
            // just shorter.
            Assert.Empty(manager.GetWidgetIds());
            Assert.Empty(manager.GetWidgetInfos());
        }

        [Fact]
        public void HostDrivesTheFeedProviderSlots()
        {
            var provider = new FeedProvider();
            var host = new WidgetsService(provider);
            host.EnableFeedProvider("news");
            host.DisableFeedProvider("news");
            host.EnableFeed("news", "top");
            host.DisableFeed("news", "top");
            host.RequestCustomQueryParameters("news");
            Assert.Equal(new[] { "provider on news", "provider off news", "feed on news top", "feed off news top", "query news" }, provider.Log);
        }

        [Fact]
        public void HostReportsToTheFeedProvider()
        {
            var provider = new FeedProvider();
            var host = new WidgetsService(provider);
            host.ReportFeedAnalytics("news", "top", "a");
            host.ReportFeedError("news", "top", "e");
            host.SendFeedMessage("news", "top", "m");
            host.RequestFeedResource("news", "top", "u");
            Assert.Equal(new[] { "analytics news top a", "error news top e", "message news top m", "resource news top u" }, provider.Log);
        }

        [Fact]
        public void FeedProviderCallsTheFeedManager()
        {
            var host = new WidgetsService(new FeedProvider());
            host.FeedManager.SendMessageToContent("news", "top", "breaking");
            host.FeedManager.TryShowAnnouncement("news", "top", new FeedAnnouncement("a1", "First"));
            host.FeedManager.TryShowAnnouncement("news", "top", new FeedAnnouncement("a2", "Second"));
            ((IFeedManager3)host.FeedManager).TryRemoveAnnouncementById("news", "top", "a1");
            // Only the content message reaches host.Messages; announcements are recorded
            // separately.
            Assert.Equal(new[] { "news/top: breaking" }, host.Messages);
            // Removing a1 by id leaves a2 as the only announcement, so removal matches on the id
            // alone.
            Assert.Equal(new[] { ("news", "top", "a2", "Second") }, host.Announcements);
        }

        [Fact]
        public void NativeObjectAnswersOnlyTheInterfacesItHas()
        {
            var host = new WidgetsService(new WidgetProvider());
            host.CreateWidget("w1", "Weather", WidgetSize.Small);
            // This provider has no IWidgetProvider2. An InvalidCastException is what IInspectable
            // raises when a cast finds no registered implementation that the native object answers
            // QueryInterface for.
            Assert.Throws<InvalidCastException>(() => host.RequestCustomization("w1"));
            // An "is" test has to yield false here rather than throw.
            Assert.False(host.WidgetManager is IFeedManager2);
        }

        [Fact]
        public void NativeStringMapWorksAsDictionary()
        {
            var values = new Dictionary<string, string> { ["a"] = "1", ["b"] = "2" };
            // The served map is used only through the projected interface, so every call below
            // goes through IDictionaryMethods.Impl.
            var map = (IDictionary<string, string>)WidgetsService.ServeMap(values);
            // The indexer calls HasKey and then Lookup, by way of TryGetValue.
            Assert.Equal("1", map["a"]);
            Assert.True(map.ContainsKey("b"));
            // Count has no native slot here. It walks the iterator, and each GetMany call fills a
            // batch of 16 items.
            Assert.Equal(2, map.Count);
            // The setter calls Insert directly, so it adds a new key or replaces an existing
            // value.
            map["c"] = "3";
            // Remove calls HasKey first, so it returns true only when the key was present.
            Assert.True(map.Remove("a"));
            // The served dictionary itself has changed, so writes through the wrapper reach it.
            Assert.Equal(new Dictionary<string, string> { ["b"] = "2", ["c"] = "3" }, values);
            Assert.Equal(values, map.ToDictionary(p => p.Key, p => p.Value));
            // The same wrapper cast to IReadOnlyDictionary takes the GetView path. Because the
            // view is read after the writes, it has "c", still counts 2 and no longer has "a".
            var view = (IReadOnlyDictionary<string, string>)map;
            Assert.Equal(("3", 2, false), (view["c"], view.Count, view.ContainsKey("a")));
        }

        [Fact]
        public void MapRulesForMissingAndDuplicateKeys()
        {
            // 40 entries exceed the enumerator's 16-item batch. Count gets batches of 16, 16 and
            // 8; a fourth GetMany then returns 0, which ends MoveNext, for a total of 16+16+8 =
            // 40.
            var values = Enumerable.Range(0, 40).ToDictionary(i => $"k{i}", i => $"v{i}");
            var map = (IDictionary<string, string>)WidgetsService.ServeMap(values);
            Assert.Equal(40, map.Count);
            // For a missing key, HasKey is false, so the indexer throws KeyNotFoundException
            // without calling Lookup.
            Assert.Throws<KeyNotFoundException>(() => map["missing"]);
            // TryGetValue returns false and leaves value at default rather than throwing.
            Assert.False(map.TryGetValue("missing", out _));
            // Remove returns false for a missing key before any native Remove call is made.
            Assert.False(map.Remove("missing"));
            // Add checks HasKey first and throws before Insert runs. That is why the next line
            // still finds "v1" under "k1".
            Assert.Throws<ArgumentException>(() => map.Add("k1", "other"));
            Assert.Equal("v1", values["k1"]);
        }

        [Fact]
        public void ExceptionsCrossAsFailingHResultsBothWays()
        {
            var host = new WidgetsService(new WidgetProvider());
            // The provider's exception is expected back with its type and message intact.
            // ExceptionHelpers.ThrowExceptionForHR rethrows the exception that SetErrorInfo stored
            // on this thread when its HRESULT matches the failing one.
            var fromProvider = Assert.Throws<InvalidOperationException>(() => host.CreateWidget("w1", "Broken", WidgetSize.Small));
            Assert.Equal("cannot create", fromProvider.Message);
            // The failed create must not leave a widget behind in the host.
            Assert.Empty(host.WidgetManager.GetWidgetIds());

            var fromHost = Assert.Throws<ArgumentException>(() => host.WidgetManager.GetWidgetInfo("missing"));
            // The exception the host raised keeps the exact HRESULT it failed with.
            Assert.Equal(unchecked((int)0x80070057), fromHost.HResult);
            // Updating an unknown widget fails the same way as reading one.
            Assert.Throws<ArgumentException>(() => host.WidgetManager.UpdateWidget(new WidgetUpdateRequestOptions("missing")));
        }
    }
}
