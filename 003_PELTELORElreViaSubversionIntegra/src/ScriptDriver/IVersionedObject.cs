namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned object.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IVersionedObject : IObjectInVersionedProject2
	{
		void @lock(string message, bool stealLock);

		void unlock();

		void @lock(string message, bool stealLock, bool recursive);

		void unlock(bool recursive);
	}
}
