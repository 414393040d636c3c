/*
 * Connects the callback that reports analytics info between native WinRT code and .NET. Native
 * calls on slot 6 reach Do_Abi_OnAnalyticsInfoReported_0, which converts the args pointer with
 * FeedAnalyticsInfoReportedArgs.FromAbi and calls the managed handler. Managed calls on a native
 * object forward through IFeedProviderAnalyticsMethods.
 */
#pragma warning disable 0169
#pragma warning disable 0419
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("F6885791-3085-4BD7-9CB1-4F1354C3A687")]
    internal interface IFeedProviderAnalytics : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalytics
    {
        /// <summary>
        /// Read through IFeedProviderAnalyticsMethods.AbiToProjectionVftablePtr; the first access
        /// runs the static constructor below.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IFeedProviderAnalytics()
        {
            // Six IInspectable slots plus one; the single callback sits at index 6.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IFeedProviderAnalytics), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_OnAnalyticsInfoReported_0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnAnalyticsInfoReported_0(global::System.IntPtr thisPtr, global::System.IntPtr args)
        {
            // Every exception is caught here and returned as error info plus an HRESULT, because
            // it may not unwind into the native caller; 0 means success.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalytics>(thisPtr).OnAnalyticsInfoReported(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Passes args and this wrapper's object reference for IFeedProviderAnalytics to
        /// IFeedProviderAnalyticsMethods.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalytics.OnAnalyticsInfoReported(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs args)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalyticsMethods.OnAnalyticsInfoReported(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalytics).TypeHandle), args);
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0419
