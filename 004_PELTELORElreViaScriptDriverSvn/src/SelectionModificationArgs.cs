/*
 * Presents the outcome of a selection validation to scripts: the action, the ids first passed in,
 * the final selection, and the ids that hooks added or removed. Each id collection is converted to
 * script objects through Common.CreateObjects only on first access. The converted list is then
 * cached in a matching field, so later reads return that same list.
 */
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
	internal class SelectionModificationArgs : ISelectionModificationArgs
	{
		public SelectionModificationArgs(SvnSelectionVerificationAction action, IEnumerable<ISvnObjectId> objects, ICollection<ISvnObjectId> finalSelection, ICollection<ISvnObjectId> addedByHooks, ICollection<ISvnObjectId> removedByHooks)
		{
			_action = action;
			_originalObjects = objects;
			_finalSelection = finalSelection;
			_addedByHooks = addedByHooks;
			_removedByHooks = removedByHooks;
		}

		public SvnSelectionVerificationAction action
		{
			get { return _action; }
		}

		public bool objects_were_removed
		{
			// A null collection and an empty one both count as no removal; additions below follow
			// the same rule.
			get { return _removedByHooks != null && _removedByHooks.Count > 0; }
		}

		public bool objects_were_added
		{
			get { return _addedByHooks != null && _addedByHooks.Count > 0; }
		}

		public IList<Object> original_objects
		{
			get { return EnsureList(_originalObjects, ref _originalObjectsConverted); }
		}

		public IList<object> removed_objects
		{
			get { return EnsureList(_removedByHooks, ref _removedByHooksConverted); }
		}
		
		public IList<Object> added_objects
		{
			get { return EnsureList(_addedByHooks, ref _addedByHooksConverted); }
		}
		
		public IList<Object> result
		{
			get { return EnsureList(_finalSelection, ref _finalSelectionConverted); }
		}

		/// <summary>
		/// converted is passed by ref so that the first call fills the caller's cache field; as
		/// long as that field stays null, each call converts again.
		/// </summary>
		private static IList<Object> EnsureList(IEnumerable<ISvnObjectId> original, ref IList<Object> converted)
		{
			if (converted == null)
				converted = Common.CreateObjects(original);
			return converted;
		}

		readonly private SvnSelectionVerificationAction _action;
		readonly private IEnumerable<ISvnObjectId> _originalObjects;
		readonly private ICollection<ISvnObjectId> _finalSelection;
		readonly private ICollection<ISvnObjectId> _addedByHooks;
		readonly private ICollection<ISvnObjectId> _removedByHooks;

		private IList<Object> _originalObjectsConverted;
		private IList<Object> _finalSelectionConverted;
		private IList<Object> _addedByHooksConverted;
		private IList<Object> _removedByHooksConverted;
	}
}
