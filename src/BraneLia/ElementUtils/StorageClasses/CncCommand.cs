namespace BraneLia.ElementUtils.StorageClasses
{
    public class CncCommand
    {
    }
}
