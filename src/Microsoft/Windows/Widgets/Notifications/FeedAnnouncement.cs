/*
 * An announcement that a feed provider asks the feed manager to show. The host activates the
 * native object from the id and the primary text; slots: Id 6, PrimaryText 7.
 */
namespace Microsoft.Windows.Widgets.Notifications
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class FeedAnnouncement
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal FeedAnnouncement(global::WinRT.IObjectReference obj) => _obj = obj;
        public FeedAnnouncement(string id, string primaryText) : this(global::WinRT.AbiCalls.Activate("Microsoft.Windows.Widgets.Notifications.FeedAnnouncement", id, primaryText)) { }
        public string Id => global::WinRT.AbiCalls.GetString(_obj, 6);
        public string PrimaryText => global::WinRT.AbiCalls.GetString(_obj, 7);
    }
}
