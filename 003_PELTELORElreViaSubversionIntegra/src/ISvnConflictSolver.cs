namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Checks the syntax and semantics of a conflicted object.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnConflictSolver
	{
	}
}
