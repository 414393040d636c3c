/*
 * Connects the five feed provider callbacks between native WinRT code and .NET: the provider being
 * enabled or disabled, a single feed being enabled or disabled, and custom query parameters being
 * requested. Native code calls slots 6 to 10 of the table built in the static constructor. Each
 * Do_Abi method finds the managed provider from thisPtr, converts its one args pointer with the
 * matching ABI args type and calls the provider. Managed code holding a native provider goes
 * through the explicit interface methods, which forward to IFeedProviderMethods with this
 * wrapper's object reference. The table pointer is also exposed as
 * IFeedProviderMethods.AbiToProjectionVftablePtr.
 */
#pragma warning disable 0169
#pragma warning disable 0419
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Allows a runtime-castable WinRT wrapper to be treated as IFeedProvider; the Guid identifies
    /// the interface to native code.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("7293A12B-0329-458D-AC25-5332BE478FDE")]
    internal interface IFeedProvider : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider
    {
        /// <summary>
        /// Points at the native table; only the static constructor sets it, and C# runs that
        /// constructor once, before the field is first read.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IFeedProvider()
        {
            // Six IInspectable slots plus five, which on a 64-bit process is 11 × 8 = 88 bytes.
            // The five callbacks fill indexes 6 to 10 in the interface's method order, each taking
            // thisPtr and one args pointer and returning an HRESULT. Swapping two assignments
            // would send native calls to the wrong handler.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IFeedProvider), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 5);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_OnFeedProviderEnabled_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_OnFeedProviderDisabled_1;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_OnFeedEnabled_2;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_OnFeedDisabled_3;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_OnCustomQueryParametersRequested_4;
        }
        /// <summary>
        /// Slot 6: FeedProviderEnabledArgs.FromAbi wraps the native args pointer as a projected
        /// object before the provider sees it.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnFeedProviderEnabled_0(global::System.IntPtr thisPtr, global::System.IntPtr args)
        {
            // An exception escaping an UnmanagedCallersOnly method cannot be returned to native
            // code and ends the process, so each handler here catches everything, including
            // failures while converting args.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider>(thisPtr).OnFeedProviderEnabled(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception for the native caller's error lookup and returns the
                // failing HRESULT mapped from it.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, the success HRESULT.
            return 0;
        }
        /// <summary>
        /// Slot 7, with FeedProviderDisabledArgs.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnFeedProviderDisabled_1(global::System.IntPtr thisPtr, global::System.IntPtr args)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider>(thisPtr).OnFeedProviderDisabled(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 8: the single-feed enable callback, with args converted by FeedEnabledArgs.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnFeedEnabled_2(global::System.IntPtr thisPtr, global::System.IntPtr args)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider>(thisPtr).OnFeedEnabled(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 9, with FeedDisabledArgs.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnFeedDisabled_3(global::System.IntPtr thisPtr, global::System.IntPtr args)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider>(thisPtr).OnFeedDisabled(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 10, the last slot in the table; args are converted with
        /// CustomQueryParametersRequestedArgs.FromAbi.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnCustomQueryParametersRequested_4(global::System.IntPtr thisPtr, global::System.IntPtr args)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider>(thisPtr).OnCustomQueryParametersRequested(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Managed-to-native path: takes this wrapper's object reference for IFeedProvider and
        /// hands it, with args, to IFeedProviderMethods.OnFeedProviderEnabled.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider.OnFeedProviderEnabled(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs args)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMethods.OnFeedProviderEnabled(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider).TypeHandle), args);
        }
        /// <summary>
        /// Same forwarding, for the provider-disabled callback.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider.OnFeedProviderDisabled(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs args)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMethods.OnFeedProviderDisabled(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider).TypeHandle), args);
        }
        /// <summary>
        /// Same forwarding, for a single feed being enabled.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider.OnFeedEnabled(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs args)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMethods.OnFeedEnabled(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider).TypeHandle), args);
        }
        /// <summary>
        /// Same forwarding, for a single feed being disabled.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider.OnFeedDisabled(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs args)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMethods.OnFeedDisabled(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider).TypeHandle), args);
        }
        /// <summary>
        /// Same forwarding, for the custom query parameters request.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider.OnCustomQueryParametersRequested(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs args)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMethods.OnCustomQueryParametersRequested(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider).TypeHandle), args);
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0419
