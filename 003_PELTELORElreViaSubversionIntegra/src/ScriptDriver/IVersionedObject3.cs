namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned object, version 3.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IVersionedObject3 : IVersionedObject2
	{
	}
}
