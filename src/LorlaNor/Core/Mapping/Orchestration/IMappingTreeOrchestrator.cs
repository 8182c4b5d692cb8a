/*
 * Runs the mapping, with test mode and deletes off by default, optionally for one project.
 */
namespace LorlaNor.Core.Mapping.Orchestration;

public interface IMappingTreeOrchestrator
{
    Task<MappingOrchestrationResult> RunAsync(
        bool testMode = false,
        bool allowDelete = false,
        int? projectId = null);
}
