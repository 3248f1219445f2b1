namespace BraneLia.CommonControls.UI.ItemsSelection
{
    public interface ICmbBoxRevit
    {
        ComboBoxRevitVM ComboBoxRevitVMDataContext { get; }
    }
}
