namespace BraneLia.CncWood.Service.CncDataFormat
{
    public class ComponentOperation
    {
    }
}
