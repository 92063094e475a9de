namespace PELTELOR.ElreVia.ScriptDriverSvn
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using PELTELOR.ElreVia.Core.Components;
    using PELTELOR.ElreVia.Core.Objects;
    using PELTELOR.ElreVia.Core.SystemInstances;
    using PELTELOR.ElreVia.ScriptEngine;
    using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;
    using PELTELOR.ElreVia.SubversionIntegration;
    using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

    /// <summary>
    ///     Some utility methods.
    /// </summary>
    internal static class Common
    {
        /// <summary>Named data that can be set on an object to make the SVN plug-in ignore the object during commit.</summary>
        internal const string IGNORE_ON_COMMIT = "ignore-on-commit";

        /// <summary><see cref="ISvnIntegration8"/> from the system component manager.</summary>
        private static ISvnIntegration8 _svnIntegration;

        /// <summary><see cref="IScriptEngine"/> from the system component manager.</summary>
        private static IScriptEngine2 _scriptEngine;

        /// <summary>Reporter for the Subversion DriverOperation.</summary>
        private static ISvnReporter _reporter;

        /// <summary>Project driver instance to get <see cref="IScriptObject"/> from <see cref="IObject"/>.</summary>
        private static IScriptDriverProjects _projectDriver;

        /// <summary> The <see cref="IObjectManager8"/> from the system instances. </summary>
        private static IObjectManager8 _objectManager8;

        /// <summary>bool saying if the SVNIntegration plugin is laoded</summary>
        internal static Boolean SvnPluginAvailable
        {
            get
            {
                // SystemInstanceNotFound from resolving the integration is treated as "plug-in not
                // loaded", so scripts can probe availability without catching it themselves.
                try
                {
                    if (SvnIntegration == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch (SystemInstanceNotFound) {
                    return false;
                }
            }
        }

        /// <summary>
        ///     Gets <see cref="ISvnIntegration8"/> from the system component manager.
        /// </summary>
        internal static ISvnIntegration8 SvnIntegration
        {
            get
            {
                if (_svnIntegration == null)
                {
                    // Resolved once and cached in a static field; later calls reuse the same
                    // instance. The cast to ISvnIntegration8 throws InvalidCastException if the
                    // registered instance does not implement it.
                    _svnIntegration =
                        (ISvnIntegration8) ComponentManager.Singleton.InstanceFactory.GetSystemInstance<ISvnIntegration>();
                }

                return _svnIntegration;
            }
        }

        /// <summary>
        ///     Gets <see cref="IScriptEngine"/> from the system component manager.
        /// </summary>
        internal static IScriptEngine2 ScriptEngine
        {
            get
            {
                if (_scriptEngine == null)
                {
                    // Cached like the SVN integration; the cast to IScriptEngine2 throws if the
                    // registered engine does not implement it.
                    _scriptEngine =
                        (IScriptEngine2) ComponentManager.Singleton.InstanceFactory.GetSystemInstance<IScriptEngine>();
                }

                return _scriptEngine;
            }
        }

        /// <summary>
        ///     Gets the SVN <see cref="ISvnReporter"/> used by the script subversion functionality.
        /// </summary>
        internal static ISvnReporter Reporter
        {
            get
            {
                if (_reporter == null)
                {
                    // One reporter is created on first use and shared by every later script SVN
                    // operation, so all their messages go to the same message view.
                    _reporter = SvnIntegration.UIServices.CreateSvnMessageViewReporter(Resources.ScriptSvnOperation);
                }

                return _reporter;
            }
        }

        /// <summary>
        ///     Gets a project driver to generate script objects from <see cref="IObject"/>.
        /// </summary>
        internal static IScriptDriverProjects ProjectDriver
        {
            get
            {
                if (_projectDriver == null)
                {
                    // The project driver is created once by its fixed class guid and reused for
                    // every conversion from project objects to script objects.
                    _projectDriver = ComponentManager.Singleton.InstanceFactory
                        .CreateInstance<IScriptDriverProjects>(new Guid("{95F453E2-5021-47f5-9D35-2DABA2439B66}"), null);
                }

                return _projectDriver;
            }
        }

        /// <summary>
        ///     Gets the SVN plugin's <see cref="ISvnStatusCache"/>.
        /// </summary>
        internal static ISvnStatusCache StatusCache
        {
            get
            {
                return SvnIntegration.StatusCache;
            }
        }

        /// <summary>
        ///     Gets the instance of <see cref="ISvnProjectServices13"/>.
        /// </summary>
        internal static ISvnProjectServices13 ProjectServices
        {
            get
            {
                return (ISvnProjectServices13) SvnIntegration.ProjectServices;
            }
        }

        /// <summary>
        ///     Gets the instance of <see cref="ISvnCommonServices"/>.
        /// </summary>
        internal static ISvnCommonServices CommonServices
        {
            get
            {
                return SvnIntegration.CommonServices;
            }
        }

        /// <summary>
        ///     Gets the instance of <see cref="IObjectManager8"/>.
        /// </summary>
        /// <exception cref="InvalidOperationException">The object manager does not provide <see cref="IObjectManager8"/>.</exception>
        internal static IObjectManager8 ObjectManager8
        {
            get
            {
                if (_objectManager8 == null)
                {
                    // The "as" cast leaves the field null when the object manager lacks
                    // IObjectManager8, so the lookup is retried on every access until the
                    // exception below stops being thrown.
                    _objectManager8 = SystemInstances.ObjectMgr as IObjectManager8;
                }

                if (_objectManager8 == null)
                {
                    throw new InvalidOperationException(Resources.ObjectManager8Needed);
                }

                return _objectManager8;
            }
        }

        /// <summary>
        ///     Gets the project structure node of a script object.
        /// </summary>
        /// <param name="obj">
        ///     The script object.
        /// </param>
        /// <returns>
        ///     The <see cref="IPSNode"/> instance.
        /// </returns>
        internal static IPSNode GetNode(IScriptObject obj)
        {
            // The second argument to FindNode is passed as true for every lookup.
            return ObjectManager8.GetProjectStructure(obj.handle).FindNode(obj.guid, true);
        }

        /// <summary>
        ///     Gets the guid of a .NET type.
        /// </summary>
        /// <param name="type">
        ///     The .NET type.
        /// </param>
        /// <returns>
        ///     The type's guid.
        /// </returns>
        internal static Guid GuidForType(Type type)
        {
            return TypeGuidAttribute.FromType(type).Guid;
        }

        /// <summary>
        ///     Converts a date to a Subversion revision.
        /// </summary>
        /// <param name="revision">
        ///     The date/time stamp to convert.
        /// </param>
        /// <returns>
        ///     The new revision object.
        /// </returns>
        internal static ISvnRevision ConvertRevision(DateTime revision)
        {
            return CommonServices.CreateRevision(revision);
        }

        /// <summary>
        ///     Converts a number to a Subversion revision.
        /// </summary>
        /// <param name="revision">
        ///     The number to convert.
        /// </param>
        /// <returns>
        ///     The new revision object.
        /// </returns>
        internal static ISvnRevision ConvertRevision(long revision)
        {
            return CommonServices.CreateRevision(revision);
        }

        internal static ISvnRevision HeadRevision
        {
            get
            {
                // Unlike S_HEAD_REVISION, this creates a new revision object on every access.
                return CommonServices.CreateRevision(SvnRevisionType.Head);
            }
        }

        internal static ISvnRevision NoneRevision
        {
            get
            {
                return CommonServices.CreateRevision(SvnRevisionType.None);
            }
        }
    
        /// <summary>
        ///     Gets the SVN object ID for a versioned script object or versioned script project.
        /// </summary>
        /// <param name="candidate">
        ///     The candidate object to test.
        /// </param>
        /// <returns>
        ///     The object ID.
        /// </returns>
        /// <exception cref="System.ArgumentException">The object is not versioned.</exception>
        internal static ISvnObjectId GetObjectId(Object candidate)
        {
            // Null is rejected before the type checks, so a null candidate raises
            // ArgumentNullException rather than the ArgumentException thrown at the end.
            if (candidate == null)
            {
                throw new ArgumentNullException("candidate");
            }

            if (candidate is IExtendedObject<IScriptObject>)
            {
                IExtendedObject<IScriptObject> extended = (IExtendedObject<IScriptObject>)candidate;

                // An extension may be either the SVN script extender wrapping the versioned object
                // or the versioned object itself; the first one that yields an ID wins.
                foreach (Object iter in extended.Extensions)
                {
                    if (iter is SvnScriptObjectExtender)
                    {
                        ObjectInVersionedProject objectInVersionedProject =
                            (iter as SvnScriptObjectExtender).svn as ObjectInVersionedProject;

                        if (objectInVersionedProject != null)
                        {
                            return objectInVersionedProject.ObjectId;
                        }
                    }

                    if (iter is ObjectInVersionedProject)
                    {
                        return (iter as ObjectInVersionedProject).ObjectId;
                    }
                }
            }
            else if (candidate is IExtendedObject<IScriptProject>)
            {
                // A project is identified by its handle together with Guid.Empty, which is how
                // this class marks the project itself rather than an object in it.
                return SvnIntegration.CommonServices.CreateObjectId(
                    (candidate as IExtendedObject<IScriptProject>).BaseObject.handle,
                    Guid.Empty);
            }
            else if (candidate is IExtendedObject<IDeletedScriptObject>)
            {
                IExtendedObject<IDeletedScriptObject> extendedDeleted =
                    (IExtendedObject<IDeletedScriptObject>)candidate;

                DeletedScriptObject deletedObject = extendedDeleted.BaseObject as DeletedScriptObject;

                if (deletedObject != null)
                {
                    DeletedVersionedObject svn = deletedObject.svn as DeletedVersionedObject;

                    if (svn != null)
                    {
                        return svn.ObjectId;
                    }
                }
            }

            // Reached for any unrecognised type and for script objects or deleted objects that
            // carry no SVN data; the message is the candidate's ToString().
            throw new ArgumentException(candidate.ToString());
        }

        /// <summary>
        ///     A convenience method that that completely exhausts and converts an enumerable.
        /// </summary>
        /// <param name="objects">
        ///     The object IDs.
        /// </param>
        /// <returns>
        ///     The object IDs in a list.
        /// </returns>
        internal static ICollection<ISvnObjectId> GetObjectIds(IEnumerable<Object> objects)
        {
            // ToList forces every element through GetObjectId now, so one unversioned element
            // makes the whole call throw and no partial list is returned.
            return objects.Select<Object, ISvnObjectId>(Common.GetObjectId).ToList();
        }

        /// <summary>
        ///     A utility code to instrospect whether an enumerable contains elements.
        /// </summary>
        /// <typeparam name="T">
        ///     Element type.
        /// </typeparam>
        /// <param name="objects">
        ///     The objects.
        /// </param>
        /// <returns>
        ///     True if empty; false otherwise.
        /// </returns>
        internal static Boolean IsEmpty<T>(IEnumerable<T> objects)
        {
            // Only the first element is fetched, so a lazy or infinite sequence is never fully
            // enumerated; the enumerator is disposed either way.
            using (IEnumerator<T> iterator = objects.GetEnumerator())
            {
                return !iterator.MoveNext();
            }
        }

        /// <summary>
        ///     Convenience operation to get all object ID's in a project or virtual project.
        /// </summary>
        /// <param name="scriptProject">
        ///     The project.
        /// </param>
        /// <returns>
        ///     The object list.
        /// </returns>
        internal static IEnumerable<ISvnObjectId> CreateAllObjectIds(IScriptProject scriptProject)
        {
            int hProject = scriptProject.handle;
            ISvnObjectId thisObjectId = CommonServices.CreateObjectId(hProject, Guid.Empty);

            // The status is gathered with infinite depth, so the result covers the whole tree under
            // the project.
            IList<ISvnStatusInfo> statusInfos =
                ProjectServices.GetStatus(
                        thisObjectId,
                        true,
                        SvnDepth.Infinity,
                        false,
                        null,
                        null);

            // The projection is deferred: the status list is already fetched, but each ObjectId is
            // read only when the caller enumerates.
            return statusInfos.Select<ISvnStatusInfo, ISvnObjectId>(s => s.ObjectInfo.ObjectId);
        }

        /// <summary>
        ///     Creates a script object from an object ID.
        /// </summary>
        /// <param name="id">
        ///     The object ID.
        /// </param>
        /// <param name="project">
        ///     The project of the object.
        /// </param>
        /// <returns>
        ///     The script object.
        /// </returns>
        internal static Object CreateObject(ISvnObjectId id, IScriptProject project)
        {
            ISvnObjectInfo objectInfo = SvnIntegration.CommonServices.GetObjectInfo(id);
            IPSNode node = objectInfo.Node;
            if (node == null)
                return project.Extender;

            // Deleted nodes have no live project object, so they are wrapped in a
            // DeletedScriptObject and its extender is returned instead of asking the project
            // driver.
            if (node is ISvnDeletedPSNode)
            {
                IDeletedScriptObject deletedScriptObject = new DeletedScriptObject(node as ISvnDeletedPSNode, project);
                return deletedScriptObject.Extender;
            }
            else
            {
                // A non-deleted node requires a project; a null project here ends in a
                // NullReferenceException.
                return ProjectDriver.CreateScriptObject(project.Extender, node.ObjectGuid);
            }
        }

        /// <summary>
        /// One shared empty Python tuple is returned for null or empty input instead of allocating
        /// a new one each time.
        /// </summary>
        private static IList<Object> S_EMPTY = ScriptEngine.CreatePythonTuple(new Object[0]);

        /// <summary>
        ///     Maps several object ID's to script object.
        /// </summary>
        /// <param name="ids">
        ///     The IDs to map.
        /// </param>
        /// <returns>
        ///     The script objects.
        /// </returns>
        internal static IList<Object> CreateObjects(IEnumerable<ISvnObjectId> ids)
        {
            if (ids == null)
            {
                return S_EMPTY;
            }

            IScriptProject project = null;
            IList<Object> objects;
            if (ids is ICollection<ISvnObjectId>)
            {
                // Known counts let an empty collection return early and size the list exactly;
                // plain enumerables cannot be counted without consuming them.
                int count = (ids as ICollection<ISvnObjectId>).Count;

                if (count == 0)
                {
                    return S_EMPTY;
                }

                objects = new List<Object>(count);
            }
            else
            {
                objects = new List<Object>();
            }

            foreach (ISvnObjectId iter in ids)
            {
                // The project is resolved only from the first ID and reused for all later ones, so
                // every ID is assumed to belong to that same project.
                if (project == null)
                {
                    ISvnObjectInfo info = SvnIntegration.CommonServices.GetObjectInfo(iter);
                    project = ProjectDriver.CreateScriptProject(info.ProjectHandle).BaseObject;
                }

                objects.Add(CreateObject(iter, project));
            }

            // The result goes back to scripts as a Python tuple, so it cannot be modified from
            // script.
            return ScriptEngine.CreatePythonTuple(objects);
        }

        /// <summary>
        ///     Maps an ID to a script object without an object maintaning a project extender alive.
        /// </summary>
        /// <param name="id">The object ID</param>
        /// <returns>The script object</returns>
        internal static Object CreateObject(ISvnObjectId id)
        {
            // The project is looked up from the ID's own project handle, so the caller need not
            // hold a project extender.
            IScriptProject project = ProjectDriver.CreateScriptProject(SvnIntegration.CommonServices.GetObjectInfo(id).ProjectHandle).BaseObject;

            return CreateObject(id, project);
        }

        /// <summary>
        /// Lazy defers creation until first use, because CommonServices cannot be resolved during
        /// static initialisation without the SVN plug-in.
        /// </summary>
        internal static readonly Lazy<ISvnRevision> S_HEAD_REVISION = new Lazy<ISvnRevision>(delegate { return CommonServices.CreateRevision(SvnRevisionType.Head); });
        internal static readonly Lazy<ISvnRevision> S_BASE_REVISION = new Lazy<ISvnRevision>(delegate { return CommonServices.CreateRevision(SvnRevisionType.Base); });
        internal static readonly Lazy<ISvnRevision> S_WORKING_REVISION = new Lazy<ISvnRevision>(delegate { return CommonServices.CreateRevision(SvnRevisionType.Working); });
        internal static readonly Lazy<ISvnRevision> S_ZERO_REVISION = new Lazy<ISvnRevision>(delegate { return CommonServices.CreateRevision(0); });

        internal static IEnumerable<ISvnRevisionRange> ParseRevisionRanges(IEnumerable sequence)
        {
            // Items that cannot be parsed come back as null and are skipped silently rather than
            // ending the sequence.
            foreach (Object candidate in sequence)
            {
                ISvnRevisionRange revisionRange = ParseRevisionRange(candidate);

                if (revisionRange != null)
                {
                    yield return revisionRange;
                }
            }
        }

        internal static ISvnRevisionRange ParseRevisionRange(Object revisions)
        {
            if (revisions == null)
            {
                return null;
            }

            ISvnRevisionRange asSlice;
            // A slice is tried first; for example rev[5:] becomes 5..HEAD and rev[:] becomes
            // 0..HEAD.
            if (TryParseSlice(revisions, out asSlice))
            {
                return asSlice;
            }

            if (revisions is IEnumerable && !(revisions is String))
            {
                try
                {
                    // A sequence other than a string counts as a range only with exactly two
                    // convertible items, e.g. (3, 7) becomes 3..7; one or three items, or any
                    // conversion error, fall through to the single-value path.
                    IEnumerator iter = (revisions as IEnumerable).GetEnumerator();
                    if (iter.MoveNext())
                    {
                        ISvnRevision start = ToSvnRevision(iter.Current);
                        if (start != null && iter.MoveNext())
                        {
                            ISvnRevision end = ToSvnRevision(iter.Current);
                            if (end != null && !iter.MoveNext())
                            {
                                return CommonServices.CreateRevisionRange(start, end);
                            }
                        }
                    }
                }
                catch { /* ignore */ }
            }

            // A lone value becomes a range with equal ends, e.g. 42 becomes 42..42; for a sequence
            // that was not a pair, the conversion below may throw.
            ISvnRevision single = ToSvnRevision(revisions);
            if (single == null)
            {
                return null;
            }

            return CommonServices.CreateRevisionRange(single, single);
        }

        internal static Boolean TryParseSlice(Object revisions, out ISvnRevisionRange revisionRange)
        {
            Object start;
            Object end;
            Object step;
            if (ScriptEngine.ParseSlice(revisions, out start, out end, out step))
            {
                // An open slice start defaults to revision 0 and an open end defaults to HEAD; the
                // step is read but not used.
                ISvnRevision startRevision = ToSvnRevision(start, S_ZERO_REVISION.Value);
                ISvnRevision endRevision   = ToSvnRevision(end, S_HEAD_REVISION.Value);

                revisionRange = CommonServices.CreateRevisionRange(startRevision, endRevision);

                return true;
            }

            revisionRange = null;
            return false;
        }

        internal static ISvnRevision ToSvnRevision(Object revision, ISvnRevision defaultValue = null)
        {
            if (revision == null)
            {
                // Null gives the caller's default, which is null unless one is passed.
                return defaultValue;
            }

            if (revision is DateTime)
            {
                return CommonServices.CreateRevision((DateTime)revision);
            }

            // Convert.ToInt64 throws on values that are not numeric, such as arbitrary strings,
            // and on values out of range.
            long candidateRevision = Convert.ToInt64(revision);

            // -1 is taken as HEAD, so scripts can ask for the newest revision with a plain
            // integer.
            if (candidateRevision == -1)
            {
                return S_HEAD_REVISION.Value;
            }

            return CommonServices.CreateRevision(candidateRevision);
        }
    }
}
