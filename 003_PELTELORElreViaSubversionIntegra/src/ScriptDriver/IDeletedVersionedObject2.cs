namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a deleted versioned object: where it was moved to.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IDeletedVersionedObject2 : IDeletedVersionedObject
	{
		object moved_to { get; }
	}
}
