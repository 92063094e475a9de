/*
 * Adds an "svn" member to script objects and script projects by handing out extension objects.
 * SvnObjectExtender declares IScriptObject and IScriptProject as extendable types. For each
 * extended object it yields one extender for every one of those interfaces that the base object
 * implements. Each extender works out its svn property afresh on every read, from the working-copy
 * root, the object id and the versioned state at that moment.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PELTELOR.ElreVia.ScriptEngine;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
    /// <summary>
    /// Return an extension for objects that objects can be extended.
    /// </summary>
    [TypeGuid("{E91F2E83-57E8-46bb-ACF9-D2548F717FFA}")]
    public sealed class SvnObjectExtender : IObjectExtender
    {
        /// <summary>
        /// a constant that contains all interesting types for the script
        /// </summary>
        private static readonly ReadOnlyCollection<Type> SUPPORTED_TYPES = new ReadOnlyCollection<Type>(new[] {
            typeof(IScriptObject),
            typeof(IScriptProject)
        });


        /// <summary>
        /// a list of supported types
        /// </summary>
        public IEnumerable<Type> ExtendableTypes
        {
            // The static list is wrapped read-only, so callers cannot add types to the shared
            // instance.
            get { return SUPPORTED_TYPES; }
        }

        /// <summary>
        /// returns a collection of extender objects that are require to extend given object.
        /// </summary>
        public IEnumerable<object> GetExtensions<T>(IExtendedObject<T> extendedObject) where T : IBaseObject<T>
        {
            {
                // The two checks are separate blocks, not an else-if. A base object that
                // implements both interfaces therefore yields two extensions, and one that
                // implements neither yields an empty sequence.
                var scriptObject = extendedObject.BaseObject as IScriptObject;
                if (scriptObject != null)
                {
                    yield return new SvnScriptObjectExtender(scriptObject);
                }
            }
            {
                var scriptProject = extendedObject.BaseObject as IScriptProject;
                if (scriptProject != null)
                {
                    yield return new SvnScriptProjectExtender(scriptProject);
                }
            }
        }
    }

    internal sealed class SvnScriptObjectExtender : ISvnExtension
    {
        private readonly IScriptObject _object;

        internal SvnScriptObjectExtender(IScriptObject obj)
        {
            _object = obj;
        }

        /// <summary>
        /// Nothing is cached, so each access reflects the current working-copy state rather than
        /// the state when this extender was created.
        /// </summary>
        public IProvidesIsVersioned svn
        {
            get
            {
                ISvnObjectId objectId;
                // An object whose handle has no working-copy root, or for which no object id can
                // be created, gets the shared unversioned singleton.
                if (Common.ProjectServices.GetWcRootDir(_object.handle) == null)
                {
                    return UnversionedObject.SINGLETON;
                }
                objectId = Common.CommonServices.CreateObjectId(_object.handle, _object.guid);
                if (objectId == null)
                {
                    return UnversionedObject.SINGLETON;
                }
                // Only once the object sits in a working copy and has an id does IsVersioned
                // decide between the two wrapper types. Both wrappers receive the script object
                // and its id.
                if (Common.SvnIntegration.ProjectServices.IsVersioned(objectId))
                {
                    return new ExistingVersionedObject(_object, objectId);
                }
                else
                {
                    return new UnversionedObjectInVersionedProject(_object, objectId);
                }
                
            }
        }
    }

    internal sealed class SvnScriptProjectExtender : ISvnExtension
    {
        private readonly IScriptProject _project;

        internal SvnScriptProjectExtender(IScriptProject project)
        {
            _project = project;
        }

        public IProvidesIsVersioned svn
        {
            get
            {
                // Projects are judged only by whether a working-copy root exists for their handle;
                // there is no per-item versioned check here.
                if (Common.ProjectServices.GetWcRootDir(_project.handle) != null)
                {
                    return new VersionedProject(_project);
                }
                else
                {
                    return new UnversionedProject(_project);
                }
            }
        }
    }
}
