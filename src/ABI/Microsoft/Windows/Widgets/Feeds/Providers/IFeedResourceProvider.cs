/*
 * Connects the resource-request callback between native WinRT code and .NET. A native call on slot
 * 6 reaches Do_Abi_OnResourceRequested_0, which wraps the args pointer with
 * FeedResourceRequestedArgs.FromAbi and hands it to the managed provider found from thisPtr. A
 * managed call on a native provider goes through IFeedResourceProviderMethods instead.
 */
#pragma warning disable 0169
#pragma warning disable 0419
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("E1B6266D-88A0-416C-9440-E341CB047CD3")]
    internal interface IFeedResourceProvider : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProvider
    {
        /// <summary>
        /// Set only in the static constructor; IFeedResourceProviderMethods reads it.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IFeedResourceProvider()
        {
            // Room for the IInspectable entries plus one slot; index 6 gets the resource callback.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IFeedResourceProvider), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_OnResourceRequested_0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnResourceRequested_0(global::System.IntPtr thisPtr, global::System.IntPtr args)
        {
            // No exception may leave this method, so a failure is turned into error info and an
            // HRESULT, while success returns 0.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProvider>(thisPtr).OnResourceRequested(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Managed-to-native path: forwards args, with this wrapper's IFeedResourceProvider object
        /// reference, to IFeedResourceProviderMethods.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProvider.OnResourceRequested(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs args)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProviderMethods.OnResourceRequested(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProvider).TypeHandle), args);
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0419
