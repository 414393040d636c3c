/*
 * Connects the callback that delivers messages to the provider between native WinRT code and .NET.
 * Native code calls slot 6, which reaches Do_Abi_OnMessageReceived_0. That method converts the
 * args with FeedMessageReceivedArgs.FromAbi and calls the managed handler found from thisPtr. A
 * managed call on a native object instead forwards through IFeedProviderMessageMethods.
 */
#pragma warning disable 0169
#pragma warning disable 0419
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("60C2442A-4C9D-4880-BA26-CACA9E567DD4")]
    internal interface IFeedProviderMessage : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessage
    {
        /// <summary>
        /// Written once by the static constructor and exposed through IFeedProviderMessageMethods.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IFeedProviderMessage()
        {
            // The table is the six IInspectable slots plus one, with OnMessageReceived at index 6.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IFeedProviderMessage), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_OnMessageReceived_0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnMessageReceived_0(global::System.IntPtr thisPtr, global::System.IntPtr args)
        {
            // A handler exception becomes error info plus its HRESULT; 0 is returned only when
            // OnMessageReceived completes.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessage>(thisPtr).OnMessageReceived(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Managed-to-native path: passes this wrapper's IFeedProviderMessage object reference and
        /// args to IFeedProviderMessageMethods.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessage.OnMessageReceived(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs args)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessageMethods.OnMessageReceived(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessage).TypeHandle), args);
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0419
