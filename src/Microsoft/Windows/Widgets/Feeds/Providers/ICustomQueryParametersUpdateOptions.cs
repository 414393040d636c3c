/*
 * Declares the WinRT interface, identified to native code by its Guid, that exposes the custom
 * query parameters and the feed provider definition ID as read-only strings.
 */
namespace Microsoft.Windows.Widgets.Feeds.Providers {


    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("753F1177-4909-568A-B070-98A3139205EC")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptions))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Microsoft.Windows.Widgets.WidgetContract), 262144)]
    internal interface ICustomQueryParametersUpdateOptions
    {
        string CustomQueryParameters { get; }
        string FeedProviderDefinitionId { get; }
    };
}
