/*
 * Resource dictionary with an empty constructor and no code-behind logic.
 */
using System.Windows;

namespace BraneLia.Revit.FramingExtensions4D.TrussRT.TrussMemberMark.View
{
    public partial class TrussMemberMark : ResourceDictionary
    {
        public TrussMemberMark()
        {
        }
    }
}
