using System.Windows.Controls;
using System.Windows.Markup.Primitives;
using BraneLia.CommonControls.HelperClasses;
using BraneLia.ElementExtentions;

namespace BraneLia.CommonControls.LoadFamilies;
public partial class MultiSelectItemsWithButtonControl : UserControl
{
    public MultiSelectItemsWithButtonControl()
    {
        // Creates dgPersonalLibrary from the XAML; the field is null until this runs.
        InitializeComponent();
    }
}
