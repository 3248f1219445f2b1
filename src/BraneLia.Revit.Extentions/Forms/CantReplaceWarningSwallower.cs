/*
 * Rolls a Revit transaction back, showing an error dialog first, once any failure message has had
 * three or more resolution attempts, or silently if it is the CannotMakeTypeCB family failure.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace BraneLia.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        IList<FailureMessageAccessor> failures = failuresAccessor.GetFailureMessages();


        foreach (FailureMessageAccessor item in failures)
        {
            // Messages are checked in order, and the first match decides the result.
            if (failuresAccessor.GetAttemptedResolutionTypes(item).Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }
            else if (item.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }
        // Reached when no message matched, including an empty list.
        return FailureProcessingResult.Continue;
    }
}
