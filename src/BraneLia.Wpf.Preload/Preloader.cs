/*
 * Constructs one object from each of several WPF libraries and discards it, so the runtime loads
 * those assemblies when Load runs.
 */
namespace BraneLia.Wpf.Preload;

public static class Preloader {
    /// <summary>
    /// No result is kept; only the constructor calls matter.
    /// </summary>
    public static void Load() {
        new BraneLia.Wpf.Extensions.WpfStylesPreload();
        new BraneLia.Wpf.Styles.WpfStylesPreload();
        new BraneLia.Wpf.Controls.Preload();
        new BraneLia.Wpf.Common.Preload();
        new Ac.WpfControls.IntegerUpDown();
        new BraneLia.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        new BraneLia.HelpWindow.ToolTipModlessWindow.HelpItem();
        new BraneLia.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
    }
}
