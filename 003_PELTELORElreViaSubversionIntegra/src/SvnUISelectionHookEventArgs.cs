using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert arguments about UI selection hooks that would like to interact with the current user selection.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnUISelectionHookEventArgs : CancelEventArgs
	{
		/// <summary>
		/// Per-object record of a hook request: the queued object, the object that caused it and a
		/// reason text. Being a struct, it is copied on every dictionary read.
		/// </summary>
		private struct SelectionData
		{
			internal readonly ISvnObjectId Object;
			internal readonly ISvnObjectId RequiringObject;
			internal readonly string Reason;
			
			internal SelectionData(ISvnObjectId obj, ISvnObjectId requiringObject, string stRason)
			{
				Object = obj;
				RequiringObject = requiringObject;
				Reason = stRason;
			}
		}
		
		private readonly ReadOnlyCollection<ISvnObjectId> _userWantsToSelect;
		private readonly ReadOnlyCollection<ISvnObjectId> _userWantsToDeSelect;
		private readonly ReadOnlyCollection<ISvnObjectId> _selectedBeforeUserChange;
		/// <summary>
		/// Keys use the default equality of ISvnObjectId, so duplicate detection depends on its
		/// Equals and GetHashCode.
		/// </summary>
		private readonly Dictionary<ISvnObjectId, SelectionData> _hookWantsToSelect = new Dictionary<ISvnObjectId, SelectionData>();
		private readonly Dictionary<ISvnObjectId, SelectionData> _hookWantsToDeselect = new Dictionary<ISvnObjectId, SelectionData>();
		/// <summary>
		/// Counts distinct entries across both dictionaries together. Duplicate requests are
		/// ignored and not counted, and nothing here removes an entry.
		/// </summary>
		private int _nChangeCount;
		
		/// <summary>
		/// Constructor for internal use by <see cref="SvnProvider"/>.
		/// </summary>
		/// <param name="userWantsToSelect">Requested selection</param>
		/// <param name="userWantsToDeSelect">Requested deselectn</param>
		/// <param name="selectedBeforeUserChange">Current selection</param>
		public SvnUISelectionHookEventArgs(IList<ISvnObjectId> userWantsToSelect, IList<ISvnObjectId> userWantsToDeSelect, IList<ISvnObjectId> selectedBeforeUserChange)
		{

			// ReadOnlyCollection wraps the given list without copying it, so later changes to the
			// caller's list show through. A null list throws ArgumentNullException.
			_userWantsToSelect = new ReadOnlyCollection<ISvnObjectId>(userWantsToSelect);
			_userWantsToDeSelect = new ReadOnlyCollection<ISvnObjectId>(userWantsToDeSelect);
			_selectedBeforeUserChange = new ReadOnlyCollection<ISvnObjectId>(selectedBeforeUserChange);
		}
		
		/// <summary>
		/// Queue an additional object for selection.
		/// </summary>
		/// <param name="obj">Object to be selected</param>
		/// <param name="requiringObject">Object that explains the selection demand</param>
		/// <param name="stReason">Description of the selection's background</param>
		public void RequestSelection(ISvnObjectId obj, ISvnObjectId requiringObject, string stReason)
		{
			// The first request for an object wins. Later requests keep the original requiring
			// object and reason and do not raise ChangeCount. A null obj throws from the
			// dictionary.
			if (_hookWantsToSelect.ContainsKey(obj))
				return;
			_hookWantsToSelect[obj] = new SelectionData(obj, requiringObject, stReason);
			// Example: requesting selection of A, then B, then A again, and then deselection of A
			// gives ChangeCount 3.
			_nChangeCount++;
		}
		
		/// <summary>
		/// Queue an object for deselection.
		/// </summary>
		/// <param name="obj">Object to be deselected</param>
		/// <param name="requiringObject">Object that explains the selection demand</param>
		/// <param name="stReason">Description of the deselection's background</param>
		public void RequestDeselection(ISvnObjectId obj, ISvnObjectId requiringObject, string stReason)
		{
			// Independent of the selection queue, so the same object can be queued for both
			// selection and deselection and is counted twice.
			if (_hookWantsToDeselect.ContainsKey(obj))
				return;
			_hookWantsToDeselect[obj] = new SelectionData(obj, requiringObject, stReason);
			_nChangeCount++;
		}
		
		/// <summary>
		/// What the user think he will work with.
		/// </summary>
		public ICollection<ISvnObjectId> UserWantsToSelect { get { return _userWantsToSelect; } }
		
		/// <summary>
		/// What the user wants to pass.
		/// </summary>
		public ICollection<ISvnObjectId> UserWantsToDeSelect { get { return _userWantsToDeSelect; } }
		
		/// <summary>
		/// List of objects that were selected before the user change request was raised.
		/// </summary>
		public ICollection<ISvnObjectId> SelectedBeforeUserChange { get { return _selectedBeforeUserChange; } }
		
		/// <summary>
		/// List of items an event subscriber wishes the user to select
		/// </summary>
		public ICollection<ISvnObjectId> HooksWantToSelect { get { return new ReadOnlyCollection<ISvnObjectId>(new List<ISvnObjectId>(_hookWantsToSelect.Keys)); } }
		
		/// <summary>
		/// List of itemns an event subscriber wishes the user to exclude from selection
		/// </summary>
		public ICollection<ISvnObjectId> HooksWantToDeselect { get { return new ReadOnlyCollection<ISvnObjectId>(new List<ISvnObjectId>(_hookWantsToDeselect.Keys)); } }
		
		/// <summary>
		/// Get the instance responsible for a <paramref name="selection"/> to occur.
		/// Valid only if <paramref name="selection"/> is part of <see cref="HooksWantToSelect"/>
		/// </summary>
		/// <param name="selection">Object whose requiring object information is of interest</param>
		/// <returns>The requiring object</returns>
		/// <exception cref="System.Collections.Generic.KeyNotFoundException">If <paramref name="selection"/>is not in the queue</exception>
		public ISvnObjectId GetRequiringObjectForSelection(ISvnObjectId selection)
		{
			SelectionData selectionData;
			// Throws instead of returning null, so call this only for objects listed in
			// HooksWantToSelect.
			if (_hookWantsToSelect.TryGetValue(selection, out selectionData))
				return selectionData.RequiringObject;
			throw new KeyNotFoundException();
		}
		
		/// <summary>
		/// Get the instance responsible for a <paramref name="selection"/> to occur.
		/// Valid only if <paramref name="selection"/> is part of <see cref="HooksWantToDeselect"/>
		/// </summary>
		/// <param name="selection">Object whose requiring object information is of interest</param>
		/// <returns>The requiring object</returns>
		/// <exception cref="System.Collections.Generic.KeyNotFoundException">If <paramref name="selection"/>is not in the queue</exception>
		public ISvnObjectId GetRequiringObjectForDeSelection(ISvnObjectId selection)
		{
			SelectionData selectionData;
			// Looks only in the deselection queue; an object queued just for selection throws
			// here.
			if (_hookWantsToDeselect.TryGetValue(selection, out selectionData))
				return selectionData.RequiringObject;
			throw new KeyNotFoundException();
		}
		
		/// <summary>
		/// Get the reason string for a <paramref name="selection"/> to occur.
		/// Valid only if <paramref name="selection"/> is part of <see cref="HooksWantToSelect"/>
		/// </summary>
		/// <param name="selection">Object whose reason information is of interest</param>
		/// <returns>Reason string for specified selection</returns>
		/// <exception cref="System.Collections.Generic.KeyNotFoundException">If <paramref name="selection"/>is not in the queue</exception>
		public string GetReasonForSelection(ISvnObjectId selection)
		{
			SelectionData selectionData;
			if (_hookWantsToSelect.TryGetValue(selection, out selectionData))
				return selectionData.Reason;
			throw new KeyNotFoundException();
		}
		
		/// <summary>
		/// Get the reason string for a <paramref name="selection"/> to occur.
		/// Valid only if <paramref name="selection"/> is part of <see cref="HooksWantToDeselect"/>
		/// </summary>
		/// <param name="selection">Object whose reason information is of interest</param>
		/// <returns>Reason string for specified deselection</returns>
		/// <exception cref="System.Collections.Generic.KeyNotFoundException">If <paramref name="selection"/>is not in the queue</exception>
		public string GetReasonForDeSelection(ISvnObjectId selection)
		{
			SelectionData selectionData;
			if (_hookWantsToDeselect.TryGetValue(selection, out selectionData))
				return selectionData.Reason;
			throw new KeyNotFoundException();
		}
		
		/// <summary>
		/// Queues of all the instances interested in altering the current selection.
		/// </summary>
		public int ChangeCount { get { return _nChangeCount; } }
	}
}
