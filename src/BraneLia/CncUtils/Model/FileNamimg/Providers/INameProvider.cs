namespace BraneLia.CncUtils.Model.FileNamimg.Providers
{
    public interface INameProvider<T>
    {
        string GetName(T item);
    }
}
