namespace BraneLia.CncWood.Service.Frame
{
    public interface ICncFrame
    {
    }
}
