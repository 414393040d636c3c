/*
 * Connects managed implementations of the widget manager and widget provider interfaces to native
 * WinRT callers, and lets managed code call the same interfaces on native objects. For each
 * interface, a static constructor builds an unmanaged method table: the first six slots hold the
 * shared IUnknown and IInspectable entries, and the later slots point to UnmanagedCallersOnly
 * entry points. A native call lands in one of these entry points. The entry point finds the
 * managed object behind the COM this pointer, converts the ABI arguments to projected types,
 * invokes the managed method and turns any exception into an HRESULT. The explicit interface
 * members work the other way, forwarding through the wrapper's object reference to a static
 * helper.
 */
#pragma warning disable CS0169
#pragma warning disable CS8500
#pragma warning disable CS8502
#nullable enable
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// Makes the IWidgetManager table address reachable from outside this assembly, since the
    /// interface that owns the field is internal.
    /// </summary>
    public static class IWidgetManagerMethods
    {
        /// <summary>
        /// Reading the interface's static field runs the interface's static constructor first, so
        /// the table is built before its address is handed out.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManager.AbiToProjectionVftablePtr;
        /// <summary>
        /// The managed-to-native calls: each calls its slot of the native object's table, with
        /// the same slot numbers as the table that the static constructor below builds.
        /// </summary>
        public static void UpdateWidget(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions widgetUpdateRequestOptions) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions.GetAbi(widgetUpdateRequestOptions));
        /// <summary>
        /// The ids come back as a length and a block of HSTRINGs, which are freed once read.
        /// </summary>
        public static unsafe string[] GetWidgetIds(global::WinRT.IObjectReference _obj)
        {
            int size;
            nint data;
            global::WinRT.AbiCalls.Invoke(_obj, 7, (nint)(&size), (nint)(&data));
            return global::WinRT.AbiCalls.FromAbiArray(size, data, global::WinRT.MarshalString.FromAbi, global::WinRT.MarshalString.DisposeAbi);
        }
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetInfo GetWidgetInfo(global::WinRT.IObjectReference _obj, string widgetId)
        {
            nint info;
            global::WinRT.AbiCalls.InvokeWithStrings(_obj, 8, new[] { widgetId }, (nint)(&info));
            return global::ABI.Microsoft.Windows.Widgets.Providers.WidgetInfo.Attach(info)!;
        }
        /// <summary>
        /// Each element of the returned block carries a reference that its WidgetInfo takes over.
        /// </summary>
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetInfo[] GetWidgetInfos(global::WinRT.IObjectReference _obj)
        {
            int size;
            nint data;
            global::WinRT.AbiCalls.Invoke(_obj, 9, (nint)(&size), (nint)(&data));
            return global::WinRT.AbiCalls.FromAbiArray(size, data, info => global::ABI.Microsoft.Windows.Widgets.Providers.WidgetInfo.Attach(info)!, null);
        }
        public static void DeleteWidget(global::WinRT.IObjectReference _obj, string widgetId) => global::WinRT.AbiCalls.InvokeWithStrings(_obj, 10, new[] { widgetId });
    }
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("71cb10c0-671e-48e3-b995-207940397123")]
    internal partial interface IWidgetManager : global::Microsoft.Windows.Widgets.Providers.IWidgetManager
    {
        /// <summary>
        /// Start of the unmanaged method table for IWidgetManager. It is assigned only in the
        /// static constructor below and is readonly after that.
        /// </summary>
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Runs once, before the field is first read. The steps happen in this order: allocate the
        /// memory, copy the base IInspectable entries, then write each method slot. Each slot write
        /// casts the table to a pointer of that method's function-pointer type and adds the slot
        /// index. Every function pointer is pointer-sized, so index 6 lands on the first slot after
        /// the six base entries whatever the signature.
        /// </summary>
        static unsafe IWidgetManager()
        {
            // The size is the IInspectable base table plus five pointer-sized method slots. In a
            // 64-bit process the base holds six pointers (48 bytes) and the five slots add 40, for
            // 88 bytes in total, with methods at indexes 6 through 10. Native callers reach a
            // method only by its index, so the slot order must stay in step with the interface's
            // method order.
            AbiToProjectionVftablePtr = WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManager), sizeof(global::WinRT.IInspectable.Vftbl) + (sizeof(delegate* unmanaged[Stdcall]<nint, nint, int>) * 5 /* IWidgetManager methods */));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 6) = &Do_Abi_UpdateWidget_0;
            *((delegate* unmanaged[Stdcall]<nint, int*, nint*, int>*)AbiToProjectionVftablePtr + 7) = &Do_Abi_GetWidgetIds_1;
            *((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr + 8) = &Do_Abi_GetWidgetInfo_2;
            *((delegate* unmanaged[Stdcall]<nint, int*, nint*, int>*)AbiToProjectionVftablePtr + 9) = &Do_Abi_GetWidgetInfos_3;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 10) = &Do_Abi_DeleteWidget_4;
        }
        /// <summary>
        /// Native code can call this method only through its function pointer, using the stdcall
        /// convention that the slot type declares. Managed code cannot call it directly. An
        /// exception escaping such a method would end the process, which is why the body catches
        /// everything.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_UpdateWidget_0(nint thisPtr, nint widgetUpdateRequestOptions)
        {
            // The object lookup and the argument conversion both sit inside the try as well, so no
            // managed exception can cross back into native code.
            try
            {
                // thisPtr is the interface pointer the native caller used. FindObject resolves it
                // to the managed IWidgetManager behind it, and FromAbi turns the native options
                // pointer into the projected WidgetUpdateRequestOptions before UpdateWidget runs.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>(thisPtr).UpdateWidget(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions.FromAbi(widgetUpdateRequestOptions));
            }
            catch (global::System.Exception __exception__)
            {
                // SetErrorInfo records the exception's details where the native caller can read
                // them. GetHRForException maps the exception to the failing HRESULT, which becomes
                // the return value.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK. It is returned only when the managed call completed without throwing.
            return 0;
        }
        /// <summary>
        /// Slot 7: the ids go out as a length and a CoTaskMem block of HSTRINGs, which the caller
        /// frees. Both out values are cleared first, so a failure hands the caller nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetWidgetIds_1(nint thisPtr, int* __returnValueSize, nint* __returnValue)
        {
            *__returnValueSize = 0;
            *__returnValue = 0;
            try
            {
                *__returnValue = global::WinRT.AbiCalls.ToAbiArray(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>(thisPtr).GetWidgetIds(), global::WinRT.MarshalString.FromManaged, __returnValueSize);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 8: the id arrives as an HSTRING; the WidgetInfo goes out as a pointer with a
        /// reference that the caller owns.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetWidgetInfo_2(nint thisPtr, nint widgetId, nint* __returnValue)
        {
            *__returnValue = 0;
            try
            {
                *__returnValue = global::ABI.Microsoft.Windows.Widgets.Providers.WidgetInfo.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>(thisPtr).GetWidgetInfo(global::WinRT.MarshalString.FromAbi(widgetId)));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 9: the infos go out as a length and a CoTaskMem block of pointers, each with a
        /// reference that the caller owns.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetWidgetInfos_3(nint thisPtr, int* __returnValueSize, nint* __returnValue)
        {
            *__returnValueSize = 0;
            *__returnValue = 0;
            try
            {
                *__returnValue = global::WinRT.AbiCalls.ToAbiArray(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>(thisPtr).GetWidgetInfos(), global::ABI.Microsoft.Windows.Widgets.Providers.WidgetInfo.FromManaged, __returnValueSize);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Fills slot 10, the last of the five IWidgetManager method slots.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_DeleteWidget_4(nint thisPtr, nint widgetId)
        {
            // Follows the same guard pattern as UpdateWidget, so a failure in DeleteWidget becomes
            // an HRESULT rather than an escaping exception.
            try
            {
                // The widget id arrives as an HSTRING handle. MarshalString.FromAbi converts it to
                // a managed string before the managed DeleteWidget is called with it.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>(thisPtr).DeleteWidget(global::WinRT.MarshalString.FromAbi(widgetId));
            }
            catch (global::System.Exception __exception__)
            {
                // Reports the failure to the caller as error info plus an HRESULT, just as the
                // UpdateWidget entry point does.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success path: S_OK after the managed DeleteWidget returns.
            return 0;
        }
        /// <summary>
        /// This is the managed-to-native direction. When a WinRT wrapper is cast to IWidgetManager
        /// through dynamic interface casting, this body runs with the wrapper as this. It gets the
        /// wrapper's object reference for IWidgetManager by type handle and passes that reference,
        /// together with the options, to the static UpdateWidget helper.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetManager.UpdateWidget(global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions widgetUpdateRequestOptions) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerMethods.UpdateWidget(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager).TypeHandle), widgetUpdateRequestOptions);
        /// <summary>
        /// Uses the same forwarding pattern: the array of widget ids comes back from the static
        /// helper unchanged.
        /// </summary>
        string[] global::Microsoft.Windows.Widgets.Providers.IWidgetManager.GetWidgetIds() => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerMethods.GetWidgetIds(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager).TypeHandle));
        /// <summary>
        /// Forwards the id together with the IWidgetManager object reference and returns whatever
        /// WidgetInfo the helper produces.
        /// </summary>
        global::Microsoft.Windows.Widgets.Providers.WidgetInfo global::Microsoft.Windows.Widgets.Providers.IWidgetManager.GetWidgetInfo(string widgetId) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerMethods.GetWidgetInfo(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager).TypeHandle), widgetId);
        /// <summary>
        /// Uses the same forwarding pattern and returns the helper's WidgetInfo array.
        /// </summary>
        global::Microsoft.Windows.Widgets.Providers.WidgetInfo[] global::Microsoft.Windows.Widgets.Providers.IWidgetManager.GetWidgetInfos() => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerMethods.GetWidgetInfos(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager).TypeHandle));
        /// <summary>
        /// Forwards the id to the static DeleteWidget helper through the wrapper's IWidgetManager
        /// object reference.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetManager.DeleteWidget(string widgetId) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerMethods.DeleteWidget(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager).TypeHandle), widgetId);
    }
    /// <summary>
    /// Public accessor for the IWidgetManager2 table, matching the IWidgetManager accessor above.
    /// </summary>
    public static class IWidgetManager2Methods
    {
        /// <summary>
        /// Reading this property triggers IWidgetManager2's static constructor, so the single
        /// method slot is filled before the address is used.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManager2.AbiToProjectionVftablePtr;
        public static void SendMessageToContent(global::WinRT.IObjectReference _obj, string widgetId, string message) => global::WinRT.AbiCalls.InvokeWithStrings(_obj, 6, new[] { widgetId, message });
    }
    /// <summary>
    /// This attribute lets a wrapper that implements IDynamicInterfaceCastable be cast to
    /// IWidgetManager2, with this interface supplying the member bodies.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("55c65a27-8845-406c-9ee1-1e79f0556bef")]
    internal interface IWidgetManager2 : global::Microsoft.Windows.Widgets.Providers.IWidgetManager2
    {
        /// <summary>
        /// Table address for IWidgetManager2. It is written once, in the static constructor.
        /// </summary>
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Builds the table in the same order as for IWidgetManager: allocate, copy the base
        /// entries, then fill the one method slot.
        /// </summary>
        static unsafe IWidgetManager2()
        {
            // One method slot follows the base entries: 48 + 8 = 56 bytes on 64-bit, with
            // SendMessageToContent at index 6.
            AbiToProjectionVftablePtr = WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManager2), sizeof(global::WinRT.IInspectable.Vftbl) + (sizeof(delegate* unmanaged[Stdcall]<nint, nint, nint, int>) * 1 /* IWidgetManager2 methods */));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            *((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr + 6) = &Do_Abi_SendMessageToContent_0;
        }
        /// <summary>
        /// Native entry point for slot 6 of the IWidgetManager2 table.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_SendMessageToContent_0(nint thisPtr, nint widgetId, nint message)
        {
            // The guard covers both string conversions as well as the managed call.
            try
            {
                // Both the widget id and the message are HSTRING handles. They are converted in
                // argument order before SendMessageToContent is invoked on the managed object
                // found from thisPtr.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetManager2>(thisPtr).SendMessageToContent(global::WinRT.MarshalString.FromAbi(widgetId), global::WinRT.MarshalString.FromAbi(message));
            }
            catch (global::System.Exception __exception__)
            {
                // Any exception from the lookup, the conversions or the method becomes error info
                // plus a failing HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK after SendMessageToContent returns normally.
            return 0;
        }
        /// <summary>
        /// Forwards both strings to the static helper through the wrapper's object reference for
        /// IWidgetManager2.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetManager2.SendMessageToContent(string widgetId, string message) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManager2Methods.SendMessageToContent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager2).TypeHandle), widgetId, message);
    }
    /// <summary>
    /// Public accessor for the IWidgetProvider table, whose slots the native widget host calls to
    /// drive the provider.
    /// </summary>
    public static class IWidgetProviderMethods
    {
        /// <summary>
        /// Going through the interface's static field ensures the six provider slots are written
        /// before the address is returned.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProvider.AbiToProjectionVftablePtr;
        public static void CreateWidget(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetContext widgetContext) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.GetAbi(widgetContext));
        public static void DeleteWidget(global::WinRT.IObjectReference _obj, string widgetId, string customState) => global::WinRT.AbiCalls.InvokeWithStrings(_obj, 7, new[] { widgetId, customState });
        public static void OnActionInvoked(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs actionInvokedArgs) => global::WinRT.AbiCalls.Invoke(_obj, 8, global::ABI.Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs.GetAbi(actionInvokedArgs));
        public static void OnWidgetContextChanged(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs contextChangedArgs) => global::WinRT.AbiCalls.Invoke(_obj, 9, global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs.GetAbi(contextChangedArgs));
        public static void Activate(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetContext widgetContext) => global::WinRT.AbiCalls.Invoke(_obj, 10, global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.GetAbi(widgetContext));
        public static void Deactivate(global::WinRT.IObjectReference _obj, string widgetId) => global::WinRT.AbiCalls.InvokeWithStrings(_obj, 11, new[] { widgetId });
    }
    /// <summary>
    /// The Guid attribute carries the interface id under which this IWidgetProvider contract is
    /// known to COM.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("5c5774cc-72a0-452d-b9ed-075c0dd25eed")]
    internal interface IWidgetProvider : global::Microsoft.Windows.Widgets.Providers.IWidgetProvider
    {
        /// <summary>
        /// Table address for IWidgetProvider. It is set only by the static constructor below.
        /// </summary>
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Fills six method slots after the copied base entries. The slot-to-method mapping here is
        /// what native callers rely on.
        /// </summary>
        static unsafe IWidgetProvider()
        {
            // The base table is followed by six pointer-sized slots: 48 + 48 = 96 bytes on 64-bit.
            // They are filled at indexes 6 through 11 in the order CreateWidget, DeleteWidget,
            // OnActionInvoked, OnWidgetContextChanged, Activate, Deactivate. In every table in
            // this file, the number after the last underscore of an entry point plus six equals
            // the slot it fills.
            AbiToProjectionVftablePtr = WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProvider), sizeof(global::WinRT.IInspectable.Vftbl) + (sizeof(delegate* unmanaged[Stdcall]<nint, nint, int>) * 6 /* IWidgetProvider methods */));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 6) = &Do_Abi_CreateWidget_0;
            *((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr + 7) = &Do_Abi_DeleteWidget_1;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 8) = &Do_Abi_OnActionInvoked_2;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 9) = &Do_Abi_OnWidgetContextChanged_3;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 10) = &Do_Abi_Activate_4;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 11) = &Do_Abi_Deactivate_5;
        }
        /// <summary>
        /// Slot 6: the native host asks the provider to create a widget.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_CreateWidget_0(nint thisPtr, nint widgetContext)
        {
            // The guard also covers the conversion of the context pointer.
            try
            {
                // The native context pointer becomes a projected WidgetContext, which is handed to
                // CreateWidget on the managed provider found from thisPtr.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).CreateWidget(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.FromAbi(widgetContext));
            }
            catch (global::System.Exception __exception__)
            {
                // A throwing CreateWidget is reported as error info and an HRESULT instead of
                // crashing the host process.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK once CreateWidget has returned.
            return 0;
        }
        /// <summary>
        /// Slot 7: unlike the manager's DeleteWidget, this one takes two HSTRING arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_DeleteWidget_1(nint thisPtr, nint widgetId, nint customState)
        {
            // Both string conversions run inside the guard.
            try
            {
                // The widget id and the custom state string are converted in that order and passed
                // to the managed DeleteWidget.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).DeleteWidget(global::WinRT.MarshalString.FromAbi(widgetId), global::WinRT.MarshalString.FromAbi(customState));
            }
            catch (global::System.Exception __exception__)
            {
                // Turns any exception into error info and an HRESULT for the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK after the managed DeleteWidget returns.
            return 0;
        }
        /// <summary>
        /// Slot 8: delivers an invoked action from the host to the provider.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnActionInvoked_2(nint thisPtr, nint actionInvokedArgs)
        {
            // The args conversion is inside the guard, so a failing FromAbi is also reported as an
            // HRESULT.
            try
            {
                // The native args pointer becomes a projected WidgetActionInvokedArgs before
                // OnActionInvoked runs.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).OnActionInvoked(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs.FromAbi(actionInvokedArgs));
            }
            catch (global::System.Exception __exception__)
            {
                // Failure path: error info is recorded, and the HRESULT is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK when OnActionInvoked completes.
            return 0;
        }
        /// <summary>
        /// Slot 9: notifies the provider that a widget's context changed.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnWidgetContextChanged_3(nint thisPtr, nint contextChangedArgs)
        {
            // The guard covers both the lookup and the conversion.
            try
            {
                // Converts the native pointer to WidgetContextChangedArgs and calls
                // OnWidgetContextChanged on the managed provider.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).OnWidgetContextChanged(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs.FromAbi(contextChangedArgs));
            }
            catch (global::System.Exception __exception__)
            {
                // Exceptions become error info plus a failing HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK after OnWidgetContextChanged returns.
            return 0;
        }
        /// <summary>
        /// Slot 10: takes a WidgetContext, converted the same way as in CreateWidget.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Activate_4(nint thisPtr, nint widgetContext)
        {
            // Same guard pattern as the other provider entry points.
            try
            {
                // Converts the context pointer and calls Activate on the managed provider resolved
                // from thisPtr.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).Activate(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.FromAbi(widgetContext));
            }
            catch (global::System.Exception __exception__)
            {
                // Reports an Activate failure to the native caller as an HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK once Activate returns.
            return 0;
        }
        /// <summary>
        /// Slot 11, the last provider slot: receives only a widget id, not a full context.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Deactivate_5(nint thisPtr, nint widgetId)
        {
            // The string conversion is inside the guard.
            try
            {
                // The HSTRING id is converted to a managed string and passed to Deactivate.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).Deactivate(global::WinRT.MarshalString.FromAbi(widgetId));
            }
            catch (global::System.Exception __exception__)
            {
                // Exceptions become error info and an HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK after Deactivate returns.
            return 0;
        }
        /// <summary>
        /// Managed-to-native direction for the provider: gets the wrapper's IWidgetProvider object
        /// reference and passes it with the context to the static CreateWidget helper.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.CreateWidget(global::Microsoft.Windows.Widgets.Providers.WidgetContext widgetContext) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMethods.CreateWidget(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), widgetContext);
        /// <summary>
        /// Forwards the id and the custom state in the same order as the native DeleteWidget slot
        /// takes them.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.DeleteWidget(string widgetId, string customState) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMethods.DeleteWidget(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), widgetId, customState);
        /// <summary>
        /// Forwards the action args through the IWidgetProvider object reference.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.OnActionInvoked(global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs actionInvokedArgs) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMethods.OnActionInvoked(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), actionInvokedArgs);
        /// <summary>
        /// Forwards the context-changed args through the IWidgetProvider object reference.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.OnWidgetContextChanged(global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs contextChangedArgs) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMethods.OnWidgetContextChanged(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), contextChangedArgs);
        /// <summary>
        /// Forwards the context to the static Activate helper.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.Activate(global::Microsoft.Windows.Widgets.Providers.WidgetContext widgetContext) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMethods.Activate(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), widgetContext);
        /// <summary>
        /// Forwards only the id to the static Deactivate helper.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.Deactivate(string widgetId) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMethods.Deactivate(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), widgetId);
    }
    /// <summary>
    /// Public accessor for the IWidgetProvider2 table, which adds customization requests.
    /// </summary>
    public static class IWidgetProvider2Methods
    {
        /// <summary>
        /// Reading the field first runs IWidgetProvider2's static constructor.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProvider2.AbiToProjectionVftablePtr;
        public static void OnCustomizationRequested(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs.GetAbi(args));
    }
    /// <summary>
    /// Lets wrappers be cast to IWidgetProvider2 at run time, with this interface supplying the
    /// member bodies.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("38c3a963-dd93-479d-9276-04bf84ee1816")]
    internal interface IWidgetProvider2 : global::Microsoft.Windows.Widgets.Providers.IWidgetProvider2
    {
        /// <summary>
        /// Table address for IWidgetProvider2, written once.
        /// </summary>
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Allocates the table, copies the base entries, then fills one method slot.
        /// </summary>
        static unsafe IWidgetProvider2()
        {
            // 48 bytes of base entries plus one 8-byte slot on 64-bit, with
            // OnCustomizationRequested at index 6.
            AbiToProjectionVftablePtr = WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProvider2), sizeof(global::WinRT.IInspectable.Vftbl) + (sizeof(delegate* unmanaged[Stdcall]<nint, nint, int>) * 1 /* IWidgetProvider2 methods */));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 6) = &Do_Abi_OnCustomizationRequested_0;
        }
        /// <summary>
        /// Native entry point for slot 6 of IWidgetProvider2.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnCustomizationRequested_0(nint thisPtr, nint customizationRequestedArgs)
        {
            // The conversion and the call are both guarded.
            try
            {
                // The args pointer becomes WidgetCustomizationRequestedArgs for the managed
                // OnCustomizationRequested.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider2>(thisPtr).OnCustomizationRequested(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs.FromAbi(customizationRequestedArgs));
            }
            catch (global::System.Exception __exception__)
            {
                // Failure is returned as an HRESULT, with error info set for the caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK after OnCustomizationRequested returns.
            return 0;
        }
        /// <summary>
        /// Forwards the customization args through the wrapper's IWidgetProvider2 object reference.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider2.OnCustomizationRequested(global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs customizationRequestedArgs) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProvider2Methods.OnCustomizationRequested(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider2).TypeHandle), customizationRequestedArgs);
    }
    /// <summary>
    /// Public accessor for the analytics table.
    /// </summary>
    public static class IWidgetProviderAnalyticsMethods
    {
        /// <summary>
        /// Triggers IWidgetProviderAnalytics's static constructor before the address is returned.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics.AbiToProjectionVftablePtr;
        public static void OnAnalyticsInfoReported(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs.GetAbi(args));
    }
    /// <summary>
    /// Enables dynamic casting of wrappers to IWidgetProviderAnalytics.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("661985a5-d187-482d-9eef-6fda05d21845")]
    internal interface IWidgetProviderAnalytics : global::Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics
    {
        /// <summary>
        /// Table address for IWidgetProviderAnalytics.
        /// </summary>
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Same build order as the other tables: allocate, copy the base entries, then fill one
        /// slot.
        /// </summary>
        static unsafe IWidgetProviderAnalytics()
        {
            // One method slot at index 6 after the six base entries.
            AbiToProjectionVftablePtr = WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics), sizeof(global::WinRT.IInspectable.Vftbl) + (sizeof(delegate* unmanaged[Stdcall]<nint, nint, int>) * 1 /* IWidgetProviderAnalytics methods */));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 6) = &Do_Abi_OnAnalyticsInfoReported_0;
        }
        /// <summary>
        /// Native entry point for analytics reports, in slot 6.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnAnalyticsInfoReported_0(nint thisPtr, nint args)
        {
            // The guard covers the lookup, the conversion and the call.
            try
            {
                // Converts the native pointer to WidgetAnalyticsInfoReportedArgs and calls
                // OnAnalyticsInfoReported.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics>(thisPtr).OnAnalyticsInfoReported(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                // Exceptions become error info plus an HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK after OnAnalyticsInfoReported returns.
            return 0;
        }
        /// <summary>
        /// Forwards the analytics args to the static helper through the IWidgetProviderAnalytics
        /// object reference.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics.OnAnalyticsInfoReported(global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs args) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalyticsMethods.OnAnalyticsInfoReported(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics).TypeHandle), args);
    }
    /// <summary>
    /// Public accessor for the error-report table.
    /// </summary>
    public static class IWidgetProviderErrorsMethods
    {
        /// <summary>
        /// Reading the field runs IWidgetProviderErrors's static constructor first.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors.AbiToProjectionVftablePtr;
        public static void OnErrorInfoReported(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs.GetAbi(args));
    }
    /// <summary>
    /// Enables dynamic casting of wrappers to IWidgetProviderErrors.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("90c1b5f0-0d3a-4ac6-abb7-c97b367b8fcc")]
    internal interface IWidgetProviderErrors : global::Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors
    {
        /// <summary>
        /// Table address for IWidgetProviderErrors.
        /// </summary>
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Builds the one-method table in the usual order.
        /// </summary>
        static unsafe IWidgetProviderErrors()
        {
            // The single method slot sits at index 6.
            AbiToProjectionVftablePtr = WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors), sizeof(global::WinRT.IInspectable.Vftbl) + (sizeof(delegate* unmanaged[Stdcall]<nint, nint, int>) * 1 /* IWidgetProviderErrors methods */));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 6) = &Do_Abi_OnErrorInfoReported_0;
        }
        /// <summary>
        /// Native entry point for error reports, in slot 6.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnErrorInfoReported_0(nint thisPtr, nint args)
        {
            // Guarded so that a failure while handling an error report is returned as an HRESULT
            // too.
            try
            {
                // Converts the pointer to WidgetErrorInfoReportedArgs and calls
                // OnErrorInfoReported.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors>(thisPtr).OnErrorInfoReported(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the error info and returns the mapped HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK after OnErrorInfoReported returns.
            return 0;
        }
        /// <summary>
        /// Forwards the error args through the IWidgetProviderErrors object reference.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors.OnErrorInfoReported(global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs args) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderErrorsMethods.OnErrorInfoReported(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors).TypeHandle), args);
    }
    /// <summary>
    /// Public accessor for the message table.
    /// </summary>
    public static class IWidgetProviderMessageMethods
    {
        /// <summary>
        /// Reading the field first runs IWidgetProviderMessage's static constructor.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMessage.AbiToProjectionVftablePtr;
        public static void OnMessageReceived(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetMessageReceivedArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Providers.WidgetMessageReceivedArgs.GetAbi(args));
    }
    /// <summary>
    /// Enables dynamic casting of wrappers to IWidgetProviderMessage.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("ea4dc186-9e24-4b35-a5ef-a9f5df72d6ac")]
    internal interface IWidgetProviderMessage : global::Microsoft.Windows.Widgets.Providers.IWidgetProviderMessage
    {
        /// <summary>
        /// Table address for IWidgetProviderMessage.
        /// </summary>
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Allocates the table, copies the base entries and fills the one method slot.
        /// </summary>
        static unsafe IWidgetProviderMessage()
        {
            // Base entries plus one slot, with OnMessageReceived at index 6.
            AbiToProjectionVftablePtr = WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMessage), sizeof(global::WinRT.IInspectable.Vftbl) + (sizeof(delegate* unmanaged[Stdcall]<nint, nint, int>) * 1 /* IWidgetProviderMessage methods */));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 6) = &Do_Abi_OnMessageReceived_0;
        }
        /// <summary>
        /// Native entry point for incoming messages, in slot 6.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnMessageReceived_0(nint thisPtr, nint args)
        {
            // The lookup, conversion and call are all guarded.
            try
            {
                // Converts the pointer to WidgetMessageReceivedArgs and calls OnMessageReceived.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProviderMessage>(thisPtr).OnMessageReceived(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetMessageReceivedArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                // Exceptions become error info plus an HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK after OnMessageReceived returns.
            return 0;
        }
        /// <summary>
        /// Forwards the message args through the IWidgetProviderMessage object reference.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetProviderMessage.OnMessageReceived(global::Microsoft.Windows.Widgets.Providers.WidgetMessageReceivedArgs args) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMessageMethods.OnMessageReceived(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProviderMessage).TypeHandle), args);
    }
    /// <summary>
    /// Public accessor for the resource-request table.
    /// </summary>
    public static class IWidgetResourceProviderMethods
    {
        /// <summary>
        /// Reading the field runs IWidgetResourceProvider's static constructor first.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetResourceProvider.AbiToProjectionVftablePtr;
        public static void OnResourceRequested(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetResourceRequestedArgs args) => global::WinRT.AbiCalls.Invoke(_obj, 6, global::ABI.Microsoft.Windows.Widgets.Providers.WidgetResourceRequestedArgs.GetAbi(args));
    }
    /// <summary>
    /// Enables dynamic casting of wrappers to IWidgetResourceProvider.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("dcf328c0-012c-40f5-bb28-3a1c714d027d")]
    internal interface IWidgetResourceProvider : global::Microsoft.Windows.Widgets.Providers.IWidgetResourceProvider
    {
        /// <summary>
        /// Table address for IWidgetResourceProvider.
        /// </summary>
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Builds the last one-method table in the same allocate, copy, fill order.
        /// </summary>
        static unsafe IWidgetResourceProvider()
        {
            // One method slot after the base entries: 56 bytes on 64-bit, with OnResourceRequested
            // at index 6.
            AbiToProjectionVftablePtr = WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetResourceProvider), sizeof(global::WinRT.IInspectable.Vftbl) + (sizeof(delegate* unmanaged[Stdcall]<nint, nint, int>) * 1 /* IWidgetResourceProvider methods */));
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            *((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr + 6) = &Do_Abi_OnResourceRequested_0;
        }
        /// <summary>
        /// Native entry point for resource requests, in slot 6.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_OnResourceRequested_0(nint thisPtr, nint args)
        {
            // Guarded like every entry point in this file.
            try
            {
                // Converts the pointer to WidgetResourceRequestedArgs and calls
                // OnResourceRequested on the managed object resolved from thisPtr.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetResourceProvider>(thisPtr).OnResourceRequested(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetResourceRequestedArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                // Exceptions become error info plus a failing HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK after OnResourceRequested returns.
            return 0;
        }
        /// <summary>
        /// Forwards the resource args through the wrapper's IWidgetResourceProvider object
        /// reference to the static helper.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetResourceProvider.OnResourceRequested(global::Microsoft.Windows.Widgets.Providers.WidgetResourceRequestedArgs args) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetResourceProviderMethods.OnResourceRequested(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetResourceProvider).TypeHandle), args);
    }
    /// <summary>
    /// ABI helpers of the runtime classes: FromAbi takes a reference of its own to a native
    /// pointer that the caller keeps, Attach takes over the caller's reference, GetAbi lends the
    /// pointer for a call and FromManaged hands out a new reference.
    /// </summary>
    public static class WidgetContext
    {
        public static global::Microsoft.Windows.Widgets.Providers.WidgetContext FromAbi(nint thisPtr) => thisPtr == 0 ? null! : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static global::Microsoft.Windows.Widgets.Providers.WidgetContext? Attach(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.Attach(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Providers.WidgetContext? value) => value is null ? 0 : value._obj.ThisPtr;
    }
    public static class WidgetActionInvokedArgs
    {
        public static global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs FromAbi(nint thisPtr) => thisPtr == 0 ? null! : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }
    public static class WidgetContextChangedArgs
    {
        public static global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs FromAbi(nint thisPtr) => thisPtr == 0 ? null! : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }
    public static class WidgetCustomizationRequestedArgs
    {
        public static global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs FromAbi(nint thisPtr) => thisPtr == 0 ? null! : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }
    public static class WidgetAnalyticsInfoReportedArgs
    {
        public static global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs FromAbi(nint thisPtr) => thisPtr == 0 ? null! : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }
    public static class WidgetErrorInfoReportedArgs
    {
        public static global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs FromAbi(nint thisPtr) => thisPtr == 0 ? null! : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }
    public static class WidgetMessageReceivedArgs
    {
        public static global::Microsoft.Windows.Widgets.Providers.WidgetMessageReceivedArgs FromAbi(nint thisPtr) => thisPtr == 0 ? null! : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Providers.WidgetMessageReceivedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }
    public static class WidgetResourceRequestedArgs
    {
        public static global::Microsoft.Windows.Widgets.Providers.WidgetResourceRequestedArgs FromAbi(nint thisPtr) => thisPtr == 0 ? null! : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Providers.WidgetResourceRequestedArgs? value) => value is null ? 0 : value._obj.ThisPtr;
    }
    public static class WidgetUpdateRequestOptions
    {
        public static global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions FromAbi(nint thisPtr) => thisPtr == 0 ? null! : new(global::WinRT.IObjectReference.FromAbi(thisPtr));
        public static nint GetAbi(global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions? value) => value is null ? 0 : value._obj.ThisPtr;
    }
    public static class WidgetInfo
    {
        public static global::Microsoft.Windows.Widgets.Providers.WidgetInfo? Attach(nint thisPtr) => thisPtr == 0 ? null : new(global::WinRT.IObjectReference.Attach(thisPtr));
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Providers.WidgetInfo? value)
        {
            if (value is null)
            {
                return 0;
            }
            global::System.Runtime.InteropServices.Marshal.AddRef(value._obj.ThisPtr);
            return value._obj.ThisPtr;
        }
    }
}
