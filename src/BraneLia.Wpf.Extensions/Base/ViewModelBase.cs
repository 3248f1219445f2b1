namespace BraneLia.Wpf.Extensions.Base
{
    /// <summary>
    /// A view model that its view tells when it has loaded, asks before closing, and that can
    /// ask its view to close.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose()
        {
            return true;
        }

        public void CloseView(bool result = false)
        {
            Close?.Invoke(result);
        }
    }
}
