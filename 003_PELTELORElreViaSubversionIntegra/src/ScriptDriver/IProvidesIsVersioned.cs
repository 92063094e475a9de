namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Tells whether an object or project is under version control.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IProvidesIsVersioned
	{
		bool is_versioned { get; }
	}
}
