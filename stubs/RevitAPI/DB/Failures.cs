// Stand-in for the host CAD program's API: failure processing during a transaction.
namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult { Continue, ProceedWithCommit, ProceedWithRollBack, WaitForUserInput }

    public enum FailureResolutionType { Default }

    public class FailureDefinitionId(Guid guid)
    {
        public Guid Guid { get; } = guid;
        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => Equals(a, b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !Equals(a, b);
    }

    public class FailureMessageAccessor(FailureDefinitionId id, IList<FailureResolutionType> attemptedResolutionTypes)
    {
        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; } = attemptedResolutionTypes;
        public FailureDefinitionId GetFailureDefinitionId() => id;
    }

    public class FailuresAccessor(IList<FailureMessageAccessor> messages)
    {
        public IList<FailureMessageAccessor> GetFailureMessages() => messages;
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) => message.AttemptedResolutionTypes;
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("5d3c1c5e-0f0e-4b6a-9c55-000000000001"));
        }
    }
}
