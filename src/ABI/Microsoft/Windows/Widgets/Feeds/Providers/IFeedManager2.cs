/*
 * Connects the feed manager calls that send a message to feed content and show an announcement
 * between native WinRT code and .NET objects. The static constructor builds a native function
 * table once. Native calls land in the Do_Abi methods, which find the managed object from thisPtr,
 * convert the arguments and run the managed method, turning every exception into an HRESULT.
 * Managed callers holding a native object go the other way, through the explicit interface methods
 * and IFeedManager2Methods.
 */
#pragma warning disable 0169
#pragma warning disable 0419
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Lets a WinRT object wrapper that implements IDynamicInterfaceCastable be cast to the public
    /// interface at run time and use the method bodies below; the Guid is the interface ID that
    /// native callers query for.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("5838300A-A069-455D-9943-BA078ADA00D8")]
    internal interface IFeedManager2 : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2
    {
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IFeedManager2()
        {
            // Allocates the IInspectable slots plus two more and copies the standard IInspectable
            // entries into the first six. It then puts the two methods at indexes 6 and 7, in the
            // interface's method order; an index past 7 would write beyond the block.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IFeedManager2), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_SendMessageToContent_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_TryShowAnnouncement_1;
        }
        /// <summary>
        /// Slot 6: the three IntPtr arguments are HSTRING handles, which MarshalString.FromAbi
        /// turns into .NET strings.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_SendMessageToContent_0(global::System.IntPtr thisPtr, global::System.IntPtr feedProviderDefinitionId, global::System.IntPtr feedDefinitionId, global::System.IntPtr message)
        {
            // Required because an exception escaping an UnmanagedCallersOnly method cannot be
            // handed to the native caller and ends the process.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2>(thisPtr).SendMessageToContent(global::WinRT.MarshalString.FromAbi(feedProviderDefinitionId), global::WinRT.MarshalString.FromAbi(feedDefinitionId), global::WinRT.MarshalString.FromAbi(message));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as error info for the native caller, then returns the
                // failing HRESULT mapped from it; success returns 0, which is S_OK.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 7: like slot 6, but the announcement pointer is converted with
        /// FeedAnnouncement.FromAbi.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_TryShowAnnouncement_1(global::System.IntPtr thisPtr, global::System.IntPtr feedProviderDefinitionId, global::System.IntPtr feedDefinitionId, global::System.IntPtr announcement)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2>(thisPtr).TryShowAnnouncement(global::WinRT.MarshalString.FromAbi(feedProviderDefinitionId), global::WinRT.MarshalString.FromAbi(feedDefinitionId), global::ABI.Microsoft.Windows.Widgets.Notifications.FeedAnnouncement.FromAbi(announcement));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Managed-to-native path: fetches this wrapper's object reference for IFeedManager2 and
        /// hands it, with the arguments, to IFeedManager2Methods.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2.SendMessageToContent(global::System.String feedProviderDefinitionId, global::System.String feedDefinitionId, global::System.String message)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2Methods.SendMessageToContent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2).TypeHandle), feedProviderDefinitionId, feedDefinitionId, message);
        }
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2.TryShowAnnouncement(global::System.String feedProviderDefinitionId, global::System.String feedDefinitionId, global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement announcement)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2Methods.TryShowAnnouncement(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2).TypeHandle), feedProviderDefinitionId, feedDefinitionId, announcement);
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0419
