/*
 * ABI helpers of the feed runtime classes: FromAbi takes a reference of its own to a native args
 * pointer that the caller keeps, and GetAbi lends the pointer for a call. Also the ABI interfaces
 * that read the two internal default interfaces over a native object.
 */
#nullable enable
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Converts between a native FeedProviderEnabledArgs pointer and its projected wrapper; the
    /// other args helpers below follow the same two-method pattern and differ only in the type they
    /// wrap.
    /// </summary>
    public static class FeedProviderEnabledArgs
    {
        /// <summary>
        /// Zero yields null instead of a wrapper around a null pointer, matching the nullable
        /// return type.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs? FromAbi(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        /// <summary>
        /// A null value crosses as 0; otherwise the pointer comes straight from _obj.ThisPtr, so it
        /// is only good while value, and with it _obj, is still referenced.
        /// </summary>
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }

    public static class FeedProviderDisabledArgs
    {
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs? FromAbi(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }

    public static class FeedEnabledArgs
    {
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs? FromAbi(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }

    public static class FeedDisabledArgs
    {
        /// <summary>
        /// Same shape as FeedEnabledArgs; both wrappers read the provider id and the feed id.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs? FromAbi(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }

    public static class FeedAnalyticsInfoReportedArgs
    {
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs? FromAbi(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }

    public static class FeedErrorInfoReportedArgs
    {
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs? FromAbi(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }

    public static class FeedMessageReceivedArgs
    {
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs? FromAbi(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }

    public static class FeedResourceRequestedArgs
    {
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs? FromAbi(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }

    /// <summary>
    /// Unlike the other helpers, FromAbi here runs a constructor that also casts a new IInspectable
    /// to ICustomQueryParametersRequestedArgs, so a non-zero pointer whose object cannot supply
    /// that interface makes FromAbi throw.
    /// </summary>
    public static class CustomQueryParametersRequestedArgs
    {
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs? FromAbi(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }

    /// <summary>
    /// DynamicInterfaceCastableImplementation lets the runtime use this interface's method bodies
    /// when an object that resolves interfaces dynamically is cast to the public interface it
    /// derives from.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("DC2B0CD8-7936-5346-9371-B21484C7D859")]
    internal interface ICustomQueryParametersRequestedArgs : global::Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersRequestedArgs
    {
        /// <summary>
        /// The getter casts this to IWinRTObject and asks for the object reference registered for
        /// the public interface's type handle, then reads slot 6, the first after the six
        /// IInspectable slots; if this is not an IWinRTObject, the cast throws
        /// InvalidCastException.
        /// </summary>
        string global::Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersRequestedArgs.FeedProviderDefinitionId => global::WinRT.AbiCalls.GetString(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersRequestedArgs).TypeHandle), 6);
    }

    /// <summary>
    /// Same dynamic-cast arrangement for the update options interface, which has two string
    /// getters.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("753F1177-4909-568A-B070-98A3139205EC")]
    internal interface ICustomQueryParametersUpdateOptions : global::Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptions
    {
        /// <summary>
        /// CustomQueryParameters comes from slot 6 and FeedProviderDefinitionId from 7, the order
        /// of the native getters; swapping the numbers would silently return each other's string.
        /// </summary>
        string global::Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptions.CustomQueryParameters => global::WinRT.AbiCalls.GetString(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptions).TypeHandle), 6);
        /// <summary>
        /// Each getter asks for the object reference again instead of caching it.
        /// </summary>
        string global::Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptions.FeedProviderDefinitionId => global::WinRT.AbiCalls.GetString(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptions).TypeHandle), 7);
    }
}
