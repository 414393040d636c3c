/*
 * Defines the widget sizes Small, Medium and Large, valued 0, 1 and 2 by declaration order.
 */
using WinRT;

namespace Microsoft.Windows.Widgets
{
    [WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [WinRT.WinRTExposedType(typeof(WinRT.EnumTypeDetails<WidgetSize>))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Microsoft.Windows.Widgets.WidgetContract), 65536)]
    public enum WidgetSize
    {
        Small,
        Medium,
        Large,
    };
}
