namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned object deleted from the working copy.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IDeletedVersionedObject : IVersionedObject4
	{
	}
}
