/*
 * Gives scripts access to the versioned tree under one object id: listing children, finding them
 * by name or by a path of names, and adding external links. Child listings come from the
 * Subversion integration's child service, either one level deep or depth-first through
 * AddChildren. Each node becomes a script value: deleted nodes are wrapped as DeletedScriptObject,
 * and live ones are created through the project driver from their Guid. Adding an external first
 * runs a URL filter. The current selection context then validates the target ids, and the project
 * services perform the inclusion for each id that validation returns.
 */
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.ScriptEngine;
using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
	internal abstract class AbstractObjectIdOwner
	{
		/// <summary>
		/// Id that every query and operation in this class starts from; it is fixed at
		/// construction.
		/// </summary>
		internal readonly ISvnObjectId ObjectId;

		/// <summary>
		/// Project given to each DeletedScriptObject; its Extender is passed when live children are
		/// created as script objects.
		/// </summary>
		protected readonly IScriptProject _project;

		internal AbstractObjectIdOwner(IScriptProject project)
		{
			// The id is derived from the project handle rather than from an object's Guid, unlike
			// the other constructor, which takes a ready-made id.
			ObjectId = Common.SvnIntegration.CommonServices.CreateObjectId(project.handle, Guid.Empty);
			_project = project;
		}

		internal AbstractObjectIdOwner(ISvnObjectId objectId, IExtendedObject<IScriptProject> project)
		{
			ObjectId = objectId;
			// Only the underlying base object of the extended project is kept.
			_project = project.BaseObject;
		}

		public void include_external(string stUrl)
		{
			// new Uri throws on a null or malformed string, before any Subversion work starts.
			Uri url = new Uri(stUrl);
			include_external(url);
		}

		public void include_external(string stUrl, long revision)
		{
			Uri url = new Uri(stUrl);
			include_external(url, revision);
		}

		public void include_external(string stUrl, DateTime revision)
		{
			Uri url = new Uri(stUrl);
			include_external(url, revision);
		}

		public void include_external(Uri url)
		{
			// With no revision given, the head revision is used.
			ISvnRevision svnRevision = Common.HeadRevision;
			IncludeExternal(url, svnRevision);
		}

		public void include_external(Uri url, long revision)
		{
			ISvnRevision svnRevision = Common.ConvertRevision(revision);
			IncludeExternal(url, svnRevision);
		}

		public void include_external(Uri url, DateTime revision)
		{
			ISvnRevision svnRevision = Common.ConvertRevision(revision);
			IncludeExternal(url, svnRevision);
		}

		private void IncludeExternal(Uri url, ISvnRevision svnRevision)
		{
			// Accepted starts false, so the URL is rejected unless the filter calls Accept, and
			// the filter's Diagnostics text becomes the exception message.
			SvnUrlAcceptFilterArgs args = new SvnUrlAcceptFilterArgs(url, svnRevision);
			Common.SvnIntegration.RemoteServices.CheckUrlByParentFactory(ObjectId).Invoke(args);
			if (!args.Accepted)
			{
				throw new ArgumentException(args.Diagnostics);
			}
			ISvnSelectionVerificationUrlAndRevisionData verificationData = new SingleUrlAndRevisionData(ObjectId, url, svnRevision);
			// verificationData is passed by ref, so the URLs and revisions are read from whatever
			// data validation hands back. The loop runs over the returned collection, not over
			// ObjectId alone.
			ICollection<ISvnObjectId> verifiedObjects = Svn.CurrentContext.ValidateObjects(SvnSelectionVerificationAction.IncludeExternalLinks, new ISvnObjectId[] { ObjectId }, ref verificationData);
			foreach (ISvnObjectId verifiedObject in verifiedObjects)
			{
				Common.ProjectServices.IncludeExternals(verifiedObject, verificationData.GetUrlFor(verifiedObject), verificationData.GetRevisionFor(verifiedObject), Common.Reporter);
			}
		}

		public IList<object> get_deleted_children(bool recursive)
		{
			List<ISvnObjectInfo> children = GetChildren(ObjectId, recursive);
			IList<object> result = Common.ScriptEngine.CreatePythonList();
			foreach (var child in  children)
			{
				// Only deleted nodes are returned; live children are skipped.
				if (child.Node is ISvnDeletedPSNode psNode)
				{
					IDeletedScriptObject deletedObject = new DeletedScriptObject(psNode, _project);
					result.Add(Common.ScriptEngine.CreateExtendedObject(deletedObject));
				}
			}
			return result;
		}
		public IList<object> get_children(bool recursive)
		{
			List<ISvnObjectInfo> children = GetChildren(ObjectId, recursive);
			IList<object> result = Common.ScriptEngine.CreatePythonList();
			foreach (var child in  children)
			{
				var nodeChild = child.Node;
				// Deleted nodes are wrapped directly rather than looked up by Guid; every other
				// node goes through the project driver.
				if (nodeChild is ISvnDeletedPSNode psNode)
				{
					IDeletedScriptObject deletedChildObject = new DeletedScriptObject(psNode, _project);
					result.Add(deletedChildObject.Extender);
				}
				else
				{
					result.Add(Common.ProjectDriver.CreateScriptObject(_project.Extender, nodeChild.ObjectGuid));
				}
			}
			return result;
		}

		internal static void AddChildren(ISvnObjectId parentId, List<ISvnObjectInfo> result)
		{
			// Pre-order, depth-first: each child is followed by all of its own descendants before
			// its next sibling. For A with children B and C, where B has child D, the list becomes
			// B, D, C. The parent itself is not added.
			IList<ISvnObjectInfo> children = Common.SvnIntegration.CommonServices.GetChildren(parentId);
			foreach (ISvnObjectInfo child in children)
			{
				result.Add(child);
				AddChildren(child.ObjectId, result);
			}
		}

		internal static List<ISvnObjectInfo> GetChildren(ISvnObjectId parentId, bool bRecursive)
		{
			if (bRecursive)
			{
				List<ISvnObjectInfo> descendants = new List<ISvnObjectInfo>();
				AddChildren(parentId, descendants);
				return descendants;
			}

			IList<ISvnObjectInfo> childInfos = Common.SvnIntegration.CommonServices.GetChildren(parentId);
			// When the service already returns a List, that list is handed out as is; otherwise it
			// is copied into a new one.
			return childInfos is List<ISvnObjectInfo> lst ? lst : new List<ISvnObjectInfo>(childInfos);
		}

		/// <summary>
		/// Serves as a method group for ConvertAll, turning child infos into ids.
		/// </summary>
		internal static ISvnObjectId GetId(ISvnObjectInfo info)
		{
			return info.ObjectId;
		}

		/// <summary>
		/// Name match is exact and case-sensitive, against the unlocalized name, and can return
		/// several objects.
		/// </summary>
		public IList<object> find(string name, bool recursive)
		{
			List<ISvnObjectInfo> children = GetChildren(ObjectId, recursive);
			IList<object> result = Common.ScriptEngine.CreatePythonList();

			foreach (var child in  children)
			{

				var nodeChild = child.Node;
				// Deleted children can match as well; they come back as deleted wrappers instead
				// of live script objects.
				if (nodeChild.GetName(false).Equals(name))
				{
                    if (nodeChild is ISvnDeletedPSNode psNode)
                    {
                        IDeletedScriptObject deletedChildObject = new DeletedScriptObject(psNode, _project);
                        result.Add(deletedChildObject.Extender);
                    }
                    else
                    {
                        result.Add(Common.ProjectDriver.CreateScriptObject(_project.Extender, nodeChild.ObjectGuid));
                    }
				}
			}
			return result;
		}

		public IList<object> find(params string[] names)
		{
			// An empty path is rejected here because FindRecursive reads names[0] unconditionally.
			if (names == null || names.Length == 0)
			{
				throw new ArgumentException("names");
			}
			IList<object> result = Common.ScriptEngine.CreatePythonList();
			// names is a path: names[0] is matched among the direct children of ObjectId, names[1]
			// among the children of each match, and so on.
			FindRecursive(result, ObjectId, names, 0);
			return result;
		}

		private void FindRecursive(IList<object> result, ISvnObjectId id, string[] names, int iIndex)
		{
			// Each name is matched one level at a time, so the path ("A", "B") finds B only as a
			// direct child of A, never deeper. Every child named names[iIndex] is followed, so
			// same-named siblings can each contribute results.
			List<ISvnObjectInfo> children = GetChildren(id, false);
			foreach (var child in  children)
			{
				var nodeChild = child.Node;
				if (nodeChild.GetName(false).Equals(names[iIndex]))
				{
					// Only matches of the last name are added to the result; earlier matches only
					// lead the descent.
					if (iIndex == names.Length - 1)
					{
						if (nodeChild is ISvnDeletedPSNode psNode)
                        {
                            IDeletedScriptObject deletedChildObject = new DeletedScriptObject(psNode, _project);
                            result.Add(deletedChildObject.Extender);
                        }
                        else
                        {
                            result.Add(Common.ProjectDriver.CreateScriptObject(_project.Extender, nodeChild.ObjectGuid));
                        }
					}
					else
					{
						FindRecursive(result, child.ObjectId, names, iIndex + 1);
					}
				}
			}
		}
	}
}
