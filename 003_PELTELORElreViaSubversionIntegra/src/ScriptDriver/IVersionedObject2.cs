namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned object, version 2.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IVersionedObject2 : IVersionedObject
	{
	}
}
