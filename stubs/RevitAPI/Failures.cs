// Stand-in for Autodesk Revit's failure handling (RevitAPI.dll): failures are held as given; the
// host that raises and resolves them is not rebuilt.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid) => Guid = guid;

        public Guid Guid { get; }

        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB => new FailureDefinitionId(new Guid("8b0b8a35-3c8a-4c1b-9d4e-3b64f1c0a001"));
        }
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements,
        FixElements,
        SetValue,
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithCommit,
        ProceedWithRollBack,
        WaitForUserInput,
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;

        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutions)
        {
            _id = id;
            AttemptedResolutions = attemptedResolutions;
        }

        internal IList<FailureResolutionType> AttemptedResolutions { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _messages;

        public FailuresAccessor(params FailureMessageAccessor[] messages) => _messages = messages;

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) => message.AttemptedResolutions;
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}

namespace Autodesk.Revit.UI
{
    public class TaskDialog
    {
        /// <summary>
        /// Revit's message dialog: the stand-in prints its title and text.
        /// </summary>
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            // Returns at once after printing; Revit shows a modal dialog and returns only when the
            // user closes it.
            Console.WriteLine(title + ": " + mainInstruction);
            return TaskDialogResult.Close;
        }
    }

    public enum TaskDialogResult
    {
        None,
        Ok,
        Close,
    }
}
