/*
 * Declares the WinRT interface, known to native code by its Guid, that exposes the feed provider
 * definition ID as a read-only string.
 */
namespace Microsoft.Windows.Widgets.Feeds.Providers {


    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::System.Runtime.InteropServices.Guid("DC2B0CD8-7936-5346-9371-B21484C7D859")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersRequestedArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Microsoft.Windows.Widgets.WidgetContract), 262144)]
    internal interface ICustomQueryParametersRequestedArgs
    {
        string FeedProviderDefinitionId { get; }
    };
}
