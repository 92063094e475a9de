namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of an unversioned object in a versioned project.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IUnversionedObjectInVersionedProject2 : IObjectInVersionedProject2
	{
		void add();
	}
}
