// Stand-in for the IDE Test Manager's context of an executing test action (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.TestManager.Execution
{
    public interface IExecutionContext
    {
        IReportHelper ReportHelper { get; }
    }
}
