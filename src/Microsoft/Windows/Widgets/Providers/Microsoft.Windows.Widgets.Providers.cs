/*
 * The projected side of the widget provider API. The interfaces are what a provider implements and
 * what it calls on the widget manager; native code knows each by its Guid, and
 * [WindowsRuntimeHelperType] names the ABI interface that implements it over a native object. The
 * runtime classes are sealed wrappers over a native object: each property reads a slot of the
 * object's default interface, whose six IInspectable slots are followed by the property getters
 * (and, for a settable property, its setter right after its getter) in declaration order.
 */
#nullable enable
namespace Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// Calls a widget provider makes back on the host; the app obtains this from
    /// WidgetsService.WidgetManager.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("71cb10c0-671e-48e3-b995-207940397123")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManager))]
    public interface IWidgetManager
    {
        /// <summary>
        /// The options object carries its values in the native object, written by its property
        /// setters before this call.
        /// </summary>
        void UpdateWidget(WidgetUpdateRequestOptions widgetUpdateRequestOptions);
        string[] GetWidgetIds();
        /// <summary>
        /// The app also calls this with an id that was never created, inside a try block.
        /// </summary>
        WidgetInfo GetWidgetInfo(string widgetId);
        WidgetInfo[] GetWidgetInfos();
        /// <summary>
        /// Takes only the id, unlike the provider's DeleteWidget, which also receives a custom
        /// state.
        /// </summary>
        void DeleteWidget(string widgetId);
    }

    /// <summary>
    /// A separate interface with its own Guid; the app reaches it by casting the manager, and that
    /// cast throws InvalidCastException if the object does not implement it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("55c65a27-8845-406c-9ee1-1e79f0556bef")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManager2))]
    public interface IWidgetManager2
    {
        void SendMessageToContent(string widgetId, string message);
    }

    /// <summary>
    /// The six core callbacks a widget provider implements; the optional ones follow as
    /// single-method interfaces.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("5c5774cc-72a0-452d-b9ed-075c0dd25eed")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProvider))]
    public interface IWidgetProvider
    {
        /// <summary>
        /// WeatherProvider throws from here for the Broken definition, and the app catches the
        /// exception raised by its own call to the host.
        /// </summary>
        void CreateWidget(WidgetContext widgetContext);
        /// <summary>
        /// customState is a plain string; the app sets CustomState to oslo through the update
        /// options and prints what arrives here.
        /// </summary>
        void DeleteWidget(string widgetId, string customState);
        void OnActionInvoked(WidgetActionInvokedArgs actionInvokedArgs);
        void OnWidgetContextChanged(WidgetContextChangedArgs contextChangedArgs);
        /// <summary>
        /// Activate receives the full context while Deactivate gets only the id, so a provider that
        /// needs more on deactivation must keep it from Activate.
        /// </summary>
        void Activate(WidgetContext widgetContext);
        void Deactivate(string widgetId);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("38c3a963-dd93-479d-9276-04bf84ee1816")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProvider2))]
    public interface IWidgetProvider2
    {
        /// <summary>
        /// Its args carry only the widget context.
        /// </summary>
        void OnCustomizationRequested(WidgetCustomizationRequestedArgs customizationRequestedArgs);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("661985a5-d187-482d-9eef-6fda05d21845")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics))]
    public interface IWidgetProviderAnalytics
    {
        void OnAnalyticsInfoReported(WidgetAnalyticsInfoReportedArgs args);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("90c1b5f0-0d3a-4ac6-abb7-c97b367b8fcc")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors))]
    public interface IWidgetProviderErrors
    {
        void OnErrorInfoReported(WidgetErrorInfoReportedArgs args);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("ea4dc186-9e24-4b35-a5ef-a9f5df72d6ac")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderMessage))]
    public interface IWidgetProviderMessage
    {
        void OnMessageReceived(WidgetMessageReceivedArgs args);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("dcf328c0-012c-40f5-bb28-3a1c714d027d")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetResourceProvider))]
    public interface IWidgetResourceProvider
    {
        /// <summary>
        /// The URI arrives as a string, and the provider decides what to do with it.
        /// </summary>
        void OnResourceRequested(WidgetResourceRequestedArgs args);
    }

    /// <summary>
    /// Wraps a native context with fixed slots: Id 6, DefinitionId 7, Size 8.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class WidgetContext
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal WidgetContext(global::WinRT.IObjectReference obj) => _obj = obj;
        public string Id => global::WinRT.AbiCalls.GetString(_obj, 6);
        public string DefinitionId => global::WinRT.AbiCalls.GetString(_obj, 7);
        /// <summary>
        /// Reads a 32-bit integer and casts it to WidgetSize; C# enum casts do no range check, so a
        /// value with no named member becomes an unnamed WidgetSize rather than an error.
        /// </summary>
        public global::Microsoft.Windows.Widgets.WidgetSize Size => (global::Microsoft.Windows.Widgets.WidgetSize)global::WinRT.AbiCalls.GetInt32(_obj, 8);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class WidgetActionInvokedArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal WidgetActionInvokedArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        /// <summary>
        /// Slot 6 holds an object, not a string: GetObject fetches it and Attach wraps it, and the
        /// result is nullable. Each read fetches again and builds a new wrapper, so compare two
        /// reads by their values rather than by reference.
        /// </summary>
        public WidgetContext? WidgetContext => global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.Attach(global::WinRT.AbiCalls.GetObject(_obj, 6));
        /// <summary>
        /// Verb and Data are the next two getters, at slots 7 and 8.
        /// </summary>
        public string Verb => global::WinRT.AbiCalls.GetString(_obj, 7);
        public string Data => global::WinRT.AbiCalls.GetString(_obj, 8);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class WidgetContextChangedArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal WidgetContextChangedArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public WidgetContext? WidgetContext => global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.Attach(global::WinRT.AbiCalls.GetObject(_obj, 6));
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class WidgetCustomizationRequestedArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal WidgetCustomizationRequestedArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public WidgetContext? WidgetContext => global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.Attach(global::WinRT.AbiCalls.GetObject(_obj, 6));
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class WidgetAnalyticsInfoReportedArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal WidgetAnalyticsInfoReportedArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public WidgetContext? WidgetContext => global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.Attach(global::WinRT.AbiCalls.GetObject(_obj, 6));
        /// <summary>
        /// WidgetContext takes slot 6 in every widget args class, so the payload string is at 7; in
        /// the feed args the payload is at 8, behind the two id strings.
        /// </summary>
        public string AnalyticsJson => global::WinRT.AbiCalls.GetString(_obj, 7);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class WidgetErrorInfoReportedArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal WidgetErrorInfoReportedArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public WidgetContext? WidgetContext => global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.Attach(global::WinRT.AbiCalls.GetObject(_obj, 6));
        public string ErrorJson => global::WinRT.AbiCalls.GetString(_obj, 7);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class WidgetMessageReceivedArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal WidgetMessageReceivedArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public WidgetContext? WidgetContext => global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.Attach(global::WinRT.AbiCalls.GetObject(_obj, 6));
        public string Message => global::WinRT.AbiCalls.GetString(_obj, 7);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class WidgetResourceRequestedArgs
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal WidgetResourceRequestedArgs(global::WinRT.IObjectReference obj) => _obj = obj;
        public WidgetContext? WidgetContext => global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.Attach(global::WinRT.AbiCalls.GetObject(_obj, 6));
        public string Uri => global::WinRT.AbiCalls.GetString(_obj, 7);
    }

    /// <summary>
    /// What a provider asks the widget manager to change for one widget. The host activates the
    /// native object; slots: WidgetId 6, Template 7/8, Data 9/10, CustomState 11/12.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class WidgetUpdateRequestOptions
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal WidgetUpdateRequestOptions(global::WinRT.IObjectReference obj) => _obj = obj;
        /// <summary>
        /// Activation passes widgetId to the native constructor, and WidgetId has only a getter, so
        /// the id cannot change afterwards.
        /// </summary>
        public WidgetUpdateRequestOptions(string widgetId) : this(global::WinRT.AbiCalls.Activate("Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions", widgetId)) { }
        public string WidgetId => global::WinRT.AbiCalls.GetString(_obj, 6);
        /// <summary>
        /// Getter and setter are adjacent slots, 7 and 8. The setter writes straight to the native
        /// object and keeps nothing on the managed side, so a read after a write asks the native
        /// object again.
        /// </summary>
        public string Template { get => global::WinRT.AbiCalls.GetString(_obj, 7); set => global::WinRT.AbiCalls.SetString(_obj, 8, value); }
        /// <summary>
        /// Data follows at 9/10 and CustomState at 11/12; an initializer setting all three, as the
        /// app does, makes three SetString calls at 8, 10 and 12.
        /// </summary>
        public string Data { get => global::WinRT.AbiCalls.GetString(_obj, 9); set => global::WinRT.AbiCalls.SetString(_obj, 10, value); }
        public string CustomState { get => global::WinRT.AbiCalls.GetString(_obj, 11); set => global::WinRT.AbiCalls.SetString(_obj, 12, value); }
    }

    /// <summary>
    /// Read-only view of a widget's stored state, returned by GetWidgetInfo and GetWidgetInfos.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public sealed class WidgetInfo
    {
        internal readonly global::WinRT.IObjectReference _obj;
        internal WidgetInfo(global::WinRT.IObjectReference obj) => _obj = obj;
        public WidgetContext? WidgetContext => global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.Attach(global::WinRT.AbiCalls.GetObject(_obj, 6));
        /// <summary>
        /// With no setters, Template, Data and CustomState sit at 7, 8 and 9 here, not at the 7, 9
        /// and 11 they occupy in WidgetUpdateRequestOptions.
        /// </summary>
        public string Template => global::WinRT.AbiCalls.GetString(_obj, 7);
        public string Data => global::WinRT.AbiCalls.GetString(_obj, 8);
        public string CustomState => global::WinRT.AbiCalls.GetString(_obj, 9);
    }
}
