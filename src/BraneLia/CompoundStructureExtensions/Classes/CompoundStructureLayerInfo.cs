namespace BraneLia.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
