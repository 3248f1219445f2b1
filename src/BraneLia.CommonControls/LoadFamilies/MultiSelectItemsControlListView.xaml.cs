using BraneLia.CommonControls;
using System.Windows.Controls;

namespace BraneLia.CommonControls.LoadFamilies;

/// <summary>
/// Логика взаимодействия для MultiSelectItemsControlListView.xaml
/// </summary>
public partial class MultiSelectItemsControlListView : UserControl
{
    public MultiSelectItemsControlListView()
    {
        // Creates lvProvidedLibraries from the XAML; the field is null before this call.
        InitializeComponent();
    }
}
