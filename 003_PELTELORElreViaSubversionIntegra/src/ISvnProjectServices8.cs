using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnProjectServices5"/> with recursive locking.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnProjectServices8 : ISvnProjectServices5
	{
		/// <summary>
		/// Locks objects on the server, with their children if <paramref name="bRecursive"/>.
		/// </summary>
		void Lock(IEnumerable<ISvnObjectId> objectIds, string stMessage, bool bStealLock, bool bRecursive, ISvnReporter reporter);

		/// <summary>
		/// Unlocks objects on the server, with their children if <paramref name="bRecursive"/>.
		/// </summary>
		void Unlock(IEnumerable<ISvnObjectId> objectIds, bool bRecursive, ISvnReporter reporter);
	}
}
