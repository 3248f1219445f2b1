/*
 * A view that runs Preloader.Load before its XAML is built.
 */
using System.Windows;
using BraneLia.Wpf.Preload;

namespace BraneLia.BimTreeCore.UI.Grouping
{

    public partial class SimpleSelectItemsView
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
