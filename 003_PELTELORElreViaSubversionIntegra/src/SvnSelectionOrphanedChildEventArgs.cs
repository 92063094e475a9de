using System.ComponentModel;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert argumens about an object that has been selected, despite being living under
	/// a parent with the <see cref="SvnStatus.Unversioned"/>.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnSelectionOrphanedChildEventArgs : HandledEventArgs
	{
		private readonly ISvnObjectInfo _orphanedChild;
		
		/// <summary>
		/// Used internally by <see cref="SvnProvider"/>.
		/// </summary>
		/// <param name="orphanedChild">The object that requires further investigation</param>
		public SvnSelectionOrphanedChildEventArgs(ISvnObjectInfo orphanedChild)
		{
			// Stored as given without a null check; Handled starts false via HandledEventArgs.
			_orphanedChild = orphanedChild;
		}

		/// <summary>
		/// Object requiring to be cared for.
		/// </summary>
		public ISvnObjectInfo OrphanedChild { get { return _orphanedChild; } }
	}
}
