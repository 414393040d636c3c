/*
 * ABI helper of FeedAnnouncement: FromAbi takes a reference of its own to a native pointer that
 * the caller keeps, and GetAbi lends the pointer for a call.
 */
#nullable enable
namespace ABI.Microsoft.Windows.Widgets.Notifications
{
    public static class FeedAnnouncement
    {
        public static global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement? FromAbi(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement? value) => value is null ? 0 : value._obj.ThisPtr;
    }
}
