// Stand-in for the IDE's refactoring event args (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Refactoring
{
    using System;

    public class RefactoringExecutionPerformerEventArgs : EventArgs
    {
    }
}
