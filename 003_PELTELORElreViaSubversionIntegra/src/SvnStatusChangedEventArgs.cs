using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert arguments about changed versioning state in the current project.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnStatusChangedEventArgs : EventArgs
	{
		/// <summary>
		/// An object may appear in several of the collections; nothing here enforces that they are
		/// disjoint.
		/// </summary>
		private readonly int _nProjectHandle;
		private readonly SvnStatusChangeType _changeType;
		private readonly ICollection<Guid> _addedObjects;
		private readonly ICollection<Guid> _removedObjects;
		private readonly ICollection<Guid> _changedObjects;
		
		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		/// <param name="nProjectHandle">Project being concerned</param>
		/// <param name="changeType">Type of change as specified in <see cref="SvnStatusChangeType"/></param>
		/// <param name="removedObjects">Objects thas were removed upon <paramref name="changeType"/></param>
		/// <param name="changedObjects">Objects thas were changed upon <paramref name="changeType"/></param>
		/// <param name="addedObjects">Objects thas were added upon <paramref name="changeType"/></param>
		public SvnStatusChangedEventArgs(int nProjectHandle, SvnStatusChangeType changeType, 
			ICollection<Guid> removedObjects, ICollection<Guid> changedObjects, ICollection<Guid> addedObjects)
		{
			// Parameter order is removed, changed, added. All three are ICollection<Guid>, so
			// swapped arguments still compile.
			_nProjectHandle = nProjectHandle;
			_changeType = changeType;
			// Collections are held by reference, without copying or null checks. Later changes by
			// the creator show through, and any of them may be null.
			_removedObjects = removedObjects;
			_changedObjects = changedObjects;
			_addedObjects = addedObjects;
		}
		
		/// <summary>
		/// Project being concerned.
		/// </summary>
		public int ProjectHandle { get { return _nProjectHandle; } }
		
		/// <summary>
		/// Type of change that has occurred.
		/// </summary>
		public SvnStatusChangeType ChangeType { get { return _changeType; } }
		
		/// <summary>
		/// Objects that have disappeared from the project.
		/// </summary>
		public ICollection<Guid> RemovedObjects { get { return _removedObjects; } }
		
		/// <summary>
		/// Objects whose versioning status changed.
		/// </summary>
		public ICollection<Guid> ChangedObjects { get { return _changedObjects; } }
		
		/// <summary>
		/// Objects that have recently been added to the project.
		/// </summary>
		public ICollection<Guid> AddedObjects { get { return _addedObjects; } }
	}
}
