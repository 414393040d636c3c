/*
 * Connects the error-report callback between native WinRT code and .NET. A native call on slot 6
 * lands in Do_Abi_OnErrorInfoReported_0, which finds the managed handler from thisPtr and passes
 * it the args converted by FeedErrorInfoReportedArgs.FromAbi. A managed call on a native object
 * forwards through IFeedProviderErrorsMethods.
 */
#pragma warning disable 0169
#pragma warning disable 0419
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("6611E00A-D86C-49A3-9381-B7DA67EE62DC")]
    internal interface IFeedProviderErrors : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrors
    {
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IFeedProviderErrors()
        {
            // The block is sized for the IInspectable slots and one method slot; the standard
            // entries are copied first, then index 6 is set.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IFeedProviderErrors), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_OnErrorInfoReported_0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnErrorInfoReported_0(global::System.IntPtr thisPtr, global::System.IntPtr args)
        {
            // Failures in the handler, including an exception thrown while converting args, are
            // caught and returned as an HRESULT with error info set, and are never rethrown into
            // native code.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrors>(thisPtr).OnErrorInfoReported(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Managed-to-native path: passes args and this wrapper's IFeedProviderErrors object
        /// reference to IFeedProviderErrorsMethods.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrors.OnErrorInfoReported(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs args)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrorsMethods.OnErrorInfoReported(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrors).TypeHandle), args);
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0419
