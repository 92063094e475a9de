/*
 * Adds Subversion state and operations to a versioned project object for scripts. Status
 * properties read flags from the shared status cache for the object's id. Changelist, lock and
 * unlock use the ids returned by ConsolidatedObjectIds for the matching action. Revert and commit
 * instead build their own id set, optionally including all descendants, and pass it through
 * selection validation before calling the project services. copied_to maps copy targets back to
 * script values through GetObjectFor.
 */
using System.Collections.Generic;
using System.Linq;
using PELTELOR.ElreVia.ScriptEngine;
using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;
using PELTELOR.ElreVia.RevisionControlHooks;
using SvnFlags = PELTELOR.ElreVia.SubversionIntegration.SvnStatusFlags;
using System;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
	internal abstract class VersionedObject : ObjectInVersionedProject, IVersionedObject4, IProvidesIsVersioned
	{
		public VersionedObject(IScriptObject obj) : base(obj)
		{
		}

		public VersionedObject(DeletedScriptObject obj) : base(obj)
		{
		}

		public VersionedObject(IScriptObject obj, ISvnObjectId id) : base(obj, id)
		{
		}

		public bool ignore_on_commit
		{
			get {
				// Reads the cached status; the property is true while the IgnoreOnCommit flag is
				// set.
				var status = Common.StatusCache.GetStatus(ObjectId);
				return (status.Flags & SvnFlags.IgnoreOnCommit) != SvnFlags.None;
			}					  
			set {
				// Setting true puts the ids into the changelist named by Common.IGNORE_ON_COMMIT;
				// setting false calls RemoveFromChangelist, which takes no changelist name.
				if ( value )
					Common.ProjectServices.AddToChangeList(ConsolidatedObjectIds(SvnSelectionVerificationAction.AddToChangelist), Common.IGNORE_ON_COMMIT, Common.Reporter);
				else
					Common.ProjectServices.RemoveFromChangelist(ConsolidatedObjectIds(SvnSelectionVerificationAction.RemoveFromChangelist), Common.Reporter);
			}
		}

		public bool is_locked
		{
			get {
				var status = Common.StatusCache.GetStatus(ObjectId);
				return (status.Flags & SvnFlags.Locked) != SvnFlags.None;
			}
		}

		public bool has_modifications
		{
			get {
				var status = Common.StatusCache.GetStatus(ObjectId);
				// The object counts as unmodified only if both directory and file status are
				// Normal, it is not deleted, and none of the replaced, has-copies or local-changes
				// flags is set. Anything else counts as modified, for example a Normal status with
				// LocalChanges set.
				if (status.DirectoryStatus == SvnStatus.Normal && 
					status.FileStatus == SvnStatus.Normal &&
					!is_deleted && 
					(status.Flags & (SvnFlags.IsReplaced | SvnFlags.HasCopies | SvnFlags.LocalChanges)) == SvnFlags.None)
					return false;
				return true;
			}
		}

		public bool has_deleted_children
		{
			get {
				var status = Common.StatusCache.GetStatus(ObjectId);
				return (status.Flags & SvnFlags.HasDeletedChildren) != SvnFlags.None;
			}
		}

		public bool is_external
		{
			get {
				var status = Common.StatusCache.GetStatus(ObjectId);
				return (status.Flags & SvnFlags.IsExternal) != SvnFlags.None;
			}
		}

		public void revert(bool recursive)
		{
			// A deleted node can only be reverted together with its descendants; a non-recursive
			// request throws before any validation.
			if (is_deleted && !recursive)
			{
				throw new InvalidOperationException(Resources.TryToRevertADeletedNodeNonRecursively);
			}
			List<ISvnObjectId> objectsToValidate = new List<ISvnObjectId>();
			// The object itself comes first, followed by all descendants in the depth-first order
			// of AddChildren.
			objectsToValidate.Add(ObjectId);
			if (recursive)
			{
				List<ISvnObjectInfo> svnObjectInfos = new List<ISvnObjectInfo>();
				AbstractObjectIdOwner.AddChildren(ObjectId, svnObjectInfos);
				objectsToValidate.AddRange(svnObjectInfos.ConvertAll(info => info.ObjectId));
			}
			// The collection returned by validation, not the list built above, is what gets
			// reverted.
			var objectIds = Svn.CurrentContext.ValidateObjects(SvnSelectionVerificationAction.Revert, objectsToValidate);

			Common.ProjectServices.Revert(objectIds, Common.Reporter);
		}

		public void commit(string message, bool recursive, bool keep_locks, bool keep_changelists)
		{
			ICollection<ISvnObjectId> objectsToValidate;
			if (recursive)
			{
				// Here the descendants come first and the object itself is appended last.
				// ConvertAll produces a new list, so adding to it does not touch the child
				// listing.
				objectsToValidate = AbstractObjectIdOwner.GetChildren(ObjectId, true).ConvertAll(AbstractObjectIdOwner.GetId);
				objectsToValidate.Add(ObjectId);
			}
			else
				objectsToValidate = ObjectIdAsArray;
			objectsToValidate = Svn.CurrentContext.ValidateObjects(SvnSelectionVerificationAction.Commit, objectsToValidate);

			Common.ProjectServices.Commit(objectsToValidate, message, keep_locks, keep_changelists, null, Common.Reporter);
		}

		public override bool is_versioned
		{
			// Every instance of this class reports itself as versioned.
			get { return true; }
		}

		public IList<Object> copied_to
		{
			get {
				IRcsVirtualProjectNode rcsVirtNode = Common.ProjectServices.GetRcsVirtualNode(ObjectId);
				IList<IRcsVirtualProjectNode> copies = rcsVirtNode.CopiedTo;
				// A null or empty copy list gives an empty tuple.
				if (copies == null || copies.Count == 0)
					return Common.ScriptEngine.CreatePythonTuple();

				// OfType<object> drops the nulls that GetObjectFor returns. For example, three
				// copies of which one is a property node give a two-item tuple.
				return Common.ScriptEngine.CreatePythonTuple(copies.Select(GetObjectFor).OfType<object>());
			}
		}

		internal object GetObjectFor(IRcsVirtualProjectNode node)
		{
			if (node == null)
				return null;
			// A deleted copy is resolved to its id and PS node and wrapped as a deleted script
			// object; the cast throws InvalidCastException if that node is not an
			// ISvnDeletedPSNode.
			if (node.IsDeleted)
			{
				var objectId = Common.ProjectServices.GetObjectIdFor(node);
				ISvnDeletedPSNode psNode = (ISvnDeletedPSNode)Common.ProjectServices.GetPsNodeFor(objectId);
				IDeletedScriptObject deletedObj = new DeletedScriptObject(psNode, _project);
				return Common.ScriptEngine.CreateExtendedObject(deletedObj);
			}

			var rcsObject = node as IRcsVirtualObjectNode;

			if (rcsObject != null)
			{
				return Common.ProjectDriver.CreateScriptObject(_project.Extender, rcsObject.ObjectGuid);
			}

			// A copy that is the tree's root node maps to the project itself.
			if (node == node.RootNode)
			{
				return _project;
			}
			// When calling a GetObjectFor for a directory, null is returned, because a copied directory has not to be
			// a directory at all. This could happen when a property node was copied (one of the IRcsVirtualDataNode).
			return null;
		}

		#region IVersionedObject methods

		// locks the object on the server, contacting the server is required
		public void @lock(string message, bool stealLock)
		{
			Common.ProjectServices.Lock(ConsolidatedObjectIds(SvnSelectionVerificationAction.LockOnServer), message, 
				stealLock, Common.Reporter);
		}
		
		// unlocks the object on the server, contacting the server is required
		public void unlock()
		{
			Common.ProjectServices.Unlock(ConsolidatedObjectIds(SvnSelectionVerificationAction.UnlockOnServer), Common.Reporter);
		}

		/// <summary>
		/// Same as the two-argument lock, except that the recursive choice is passed on to the
		/// project services.
		/// </summary>
		public void @lock(string message, bool stealLock, bool recursive)
		{
			Common.ProjectServices.Lock(
				ConsolidatedObjectIds(SvnSelectionVerificationAction.LockOnServer), message, 
				stealLock, recursive, Common.Reporter);
		}
		
		// unlocks the object on the server, contacting the server is required
		public void unlock(bool recursive)
		{
			Common.ProjectServices.Unlock(
				ConsolidatedObjectIds(SvnSelectionVerificationAction.UnlockOnServer), recursive, Common.Reporter);
		}
		#endregion

		public SubversionIntegration.ScriptDriver.ISvnInfo info
		{
			get {
				// Depth Empty limits the query to this object. The first entry of kind File is
				// wrapped, and null is returned when no entry is a file.
				var result = Common.ProjectServices.GetInfo(ObjectId, Common.NoneRevision, SvnDepth.Empty, null, null);
				foreach (var x in result) {
					if (x.NodeKind == SvnNodeKind.File)
						return new SvnInfo(x);
				}
				return null;
			}
		}

		public bool has_conflict
		{
			get {
				var s = Common.StatusCache.GetStatus(ObjectId);
				// SvnStatus is tested as bit flags here: if either the directory or the file
				// status has the Conflicted or Obstructed bit, the object counts as conflicted.
				const SvnStatus conflictedOrObstructed = SvnStatus.Conflicted | SvnStatus.Obstructed;
				return (s.DirectoryStatus & conflictedOrObstructed) != 0 || 
					(s.FileStatus & conflictedOrObstructed) != 0;
			}
		}
	}
}
