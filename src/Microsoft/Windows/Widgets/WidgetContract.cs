/*
 * Names the API contract of the widget types; the ContractVersion attributes refer to it.
 */
namespace Microsoft.Windows.Widgets
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public enum WidgetContract
    {
    }
}
