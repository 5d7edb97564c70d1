// Stand-in for Windows App SDK Microsoft.UI.Xaml.Media: GeneralTransform, mapping points between elements (identity with no layout).

namespace Microsoft.UI.Xaml.Media;

public class GeneralTransform
{
    public global::Windows.Foundation.Point TransformPoint(global::Windows.Foundation.Point point) => point;
}
