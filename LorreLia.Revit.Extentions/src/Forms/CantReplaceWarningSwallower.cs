/*
 * Lets a Revit transaction commit go on unless a failure message has had three or more resolution
 * attempts, which first shows a dialog, or is the family cannot-make-type failure; either case
 * rolls the transaction back.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace LorreLia.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures( FailuresAccessor failuresAccessor )
    {
        var failureAccessors = failuresAccessor.GetFailureMessages();

        foreach ( var failureMessageAccessor in failureAccessors )
        {
            var attemptedResolutions = failuresAccessor.GetAttemptedResolutionTypes( failureMessageAccessor );

            if ( attemptedResolutions.Count >= 3 )
            {
                TaskDialog.Show( "Error", "Cannot resolve failures - transaction will be rolled back." );
                return FailureProcessingResult.ProceedWithRollBack;
            }

            // This failure rolls back silently, without the dialog.
            if ( failureMessageAccessor.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB )
                return FailureProcessingResult.ProceedWithRollBack;
        }

        // Reached when no message forced a rollback, including when there are no messages.
        return FailureProcessingResult.Continue;
    }
}
