/*
 * Connects the feed manager call that removes an announcement by its ID between native WinRT code
 * and .NET. A native call through the table's single method slot reaches
 * Do_Abi_TryRemoveAnnouncementById_0, which converts the three HSTRING IDs and calls the managed
 * object. A managed call on a native object goes through IFeedManager3Methods.
 */
#pragma warning disable 0169
#pragma warning disable 0419
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("A6AF915B-0CDC-46F1-A4D6-10D8C644984A")]
    internal interface IFeedManager3 : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager3
    {
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IFeedManager3()
        {
            // There is only one method, so the block holds the six IInspectable slots plus one,
            // and index 6 is both the first and the last method slot.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IFeedManager3), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_TryRemoveAnnouncementById_0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_TryRemoveAnnouncementById_0(global::System.IntPtr thisPtr, global::System.IntPtr feedProviderDefinitionId, global::System.IntPtr feedDefinitionId, global::System.IntPtr announcementId)
        {
            // Catches everything so that no exception crosses back into native code; a failure is
            // reported as error info plus an HRESULT, and success as 0.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager3>(thisPtr).TryRemoveAnnouncementById(global::WinRT.MarshalString.FromAbi(feedProviderDefinitionId), global::WinRT.MarshalString.FromAbi(feedDefinitionId), global::WinRT.MarshalString.FromAbi(announcementId));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Gets this wrapper's object reference for IFeedManager3 and hands it, with the three IDs,
        /// to IFeedManager3Methods.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager3.TryRemoveAnnouncementById(global::System.String feedProviderDefinitionId, global::System.String feedDefinitionId, global::System.String announcementId)
        {
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager3Methods.TryRemoveAnnouncementById(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager3).TypeHandle), feedProviderDefinitionId, feedDefinitionId, announcementId);
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0419
