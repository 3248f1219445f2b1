using System.Collections.ObjectModel;
using System.Windows.Input;
using Autodesk.Revit.DB;
using BraneLia.Common.ValueProviders.Interfaces;

namespace BraneLia.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Fills its Elements from the provider once, when its combo box loads.
    /// </summary>
    public class ComboBoxRevitVM
    {
        private readonly Document _document;
        private readonly IValueProvider<Document, List<Element>> _elementsProvider;

        public ComboBoxRevitVM(Document document, IValueProvider<Document, List<Element>> elementsProvider)
        {
            _document = document;
            _elementsProvider = elementsProvider;
            ComboBoxLoadedCommand = new CmbBoxLoadedCommand(this);
        }

        public ObservableCollection<Element> Elements { get; } = new ObservableCollection<Element>();

        public bool CanBeLoaded { get; private set; } = true;

        public ICommand ComboBoxLoadedCommand { get; }

        public void ComboRevitElements_Loaded(object sender)
        {
            foreach (var element in _elementsProvider.Provide(_document))
            {
                Elements.Add(element);
            }
            CanBeLoaded = false;
        }
    }
}
