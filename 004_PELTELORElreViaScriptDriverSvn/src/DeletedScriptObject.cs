namespace PELTELOR.ElreVia.ScriptDriverSvn
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using PELTELOR.ElreVia.Core.Objects;
    using PELTELOR.ElreVia.RevisionControlHooks;
    using PELTELOR.ElreVia.ScriptEngine;
    using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;
    using PELTELOR.ElreVia.SubversionIntegration;
    using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

    /// <summary>
    ///     A Subversion script object that refers to a deleted <see cref="IPSNode"/>.
    /// </summary>
    /// <remarks>
    ///     This type has no immediate representation in ELREVIA.
    /// </remarks>
    internal sealed class DeletedScriptObject : IDeletedScriptObject, IBaseObject<IDeletedScriptObject>, IEquatable<IDeletedScriptObject>, IEquatable<IExtendedObject<IDeletedScriptObject>>, IEquatable<DeletedScriptObject>
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="DeletedScriptObject"/> class. 
        /// </summary>
        /// <param name="deletedNode">
        ///     The deleted node in the Subversion PS tree.
        /// </param>
        /// <param name="project">
        ///     The project.
        /// </param>
        internal DeletedScriptObject(ISvnDeletedPSNode deletedNode, IScriptProject project)
            : this(deletedNode, project.Extender)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DeletedScriptObject"/> class. 
        /// </summary>
        /// <param name="deletedNode">
        ///     The deleted node in the Subversion PS tree.
        /// </param>
        /// <param name="project">
        ///     The project extender.
        /// </param>
        internal DeletedScriptObject(ISvnDeletedPSNode deletedNode, IExtendedObject<IScriptProject> project)
        {
            // DeletedNode must be set before the extender and svn object are built, because
            // DeletedVersionedObject reads it from this instance during construction.
            DeletedNode = deletedNode;
            _project = project;
            // The extender wraps this instance for the script engine; Common.CreateObject returns
            // this extender rather than the raw object.
            _extender = Common.ScriptEngine.CreateExtendedObject(this as IDeletedScriptObject);

            // The versioned object is created last so that its base constructor sees DeletedNode
            // and project already set.
            _svn = new DeletedVersionedObject(this);
        }

        /// <summary>
        ///     Gets the SVN extender to talk about this versioned object.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "ELREVIA internal")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "svn", Justification = "Dictated by the ELREVIA extender model")]
        public IDeletedVersionedObject svn
        {
            get { return _svn; }
        }

        /// <summary>
        ///     Gets a value indicating whether gets whether this object IS a project.
        ///     This is True if <see cref="handle"/> refers to a project.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "ELREVIA internal")]
        public bool is_root
        {
            // A deleted node is never the project root.
            get { return false; }
        }

        /// <summary>
        ///     Gets the object's type GUID.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "ELREVIA internal")]
        public Guid type
        {
            // The type guid comes from the TypeGuidAttribute of the node's .NET object type.
            get { return Common.GuidForType(DeletedNode.ObjectType); }
        }

        /// <summary>
        ///     Gets a value indicating the object's guid, which is the primary identifier in ELREVIA.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "ELREVIA internal")]
        public Guid guid
        {
            get { return DeletedNode.ObjectGuid; }
        }

        /// <summary>
        ///     Gets a list of embedded object types.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "ELREVIA internal")]
        public IList<Guid> embedded_object_types
        {
            get { return Array.ConvertAll(DeletedNode.EmbeddedObjectTypes, Common.GuidForType); }
        }

        /// <summary>
        ///     Gets an object's name.
        /// </summary>
        /// <param name="resolve_localized_display_name">
        ///     Gain the object name from the PLCopen XML or XTI XML fragment?
        /// </param>
        /// <returns>
        ///     The display name.
        /// </returns>
        public string get_name(bool resolve_localized_display_name)
        {
            return DeletedNode.GetName(resolve_localized_display_name);
        }

        /// <summary>
        ///     Gets the index in the parent object.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "ELREVIA internal")]
        public int index
        {
            get { return DeletedNode.Index; }
        }

        /// <summary>
        ///     Gets a value indicating whether gets whether this object is a folder.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "ELREVIA internal")]
        public bool is_folder
        {
            get { return DeletedNode.IsFolder; }
        }

        /// <summary>
        ///     Gets the parent object providing rudimentary object navigation. 
        /// </summary>
        /// <remarks>
        ///     The parent object implements the same interface as this object. However, in many cases the object is
        ///     only a 'dummy' object with rudimentary functionality. In some cases the object might be an instance 
        ///     of a specialized interface representing a standard ELREVIA object (e.g. <see cref="IScriptProject" />
        ///     or <see cref="IScriptDUT" />).
        /// </remarks>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "ELREVIA internal")]
        public object parent
        {
            get
            {
                IPSNode parentPsNode = DeletedNode.ParentNode;
                if (parentPsNode is ISvnDeletedPSNode)
                {
                    // A deleted parent is wrapped again each time it is read, so reading parent
                    // twice gives two instances that are equal but not the same reference.
                    return new DeletedScriptObject(parentPsNode as ISvnDeletedPSNode, _project);
                }
                else
                {
                    // A parent node of null means this is a top-level object, so the project
                    // extender is returned; a live parent goes through the project driver.
                    return parentPsNode == null ? (Object) _project : Common.ProjectDriver.CreateScriptObject(_project, parentPsNode.ObjectGuid);
                }
            }
        }

        /// <summary>
        ///     Gets the extender object of the containing project.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "ELREVIA internal")]
        public IExtendedObject<IScriptProject> project
        {
            get { return _project; }
        }

        /// <summary>
        ///     Gets a value indicating the handle to the object in the current application session. Handles are not persistent!
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "ELREVIA internal")]
        public int handle
        {
            // A deleted object has no handle of its own and reports its project's handle.
            get { return _project.BaseObject.handle; }
        }

        /// <summary>
        ///     Queries the list of children, filtered by names.
        /// </summary>
        /// <param name="names">
        ///     A list of names. The query will return those children matching at least one of the names.
        /// </param>
        /// <returns>
        ///     The list of children that matched at least one of the names.
        /// </returns>
        public IList<Object> find(params string[] names)
        {
            // Child queries go to the SVN extender, because a deleted object has no live children
            // in the project.
            return svn.find(names);
        }

        /// <summary>
        ///     Searches the collection of children for matches to a given name.
        /// </summary>
        /// <param name="name">
        ///     The name to find.
        /// </param>
        /// <param name="recursive">
        ///     True to recursively search the child tree, false to search the immediate children.
        /// </param>
        /// <returns>
        ///     The children that matched the filter.
        /// </returns>
        public IList<Object> find(string name, bool recursive)
        {
            return svn.find(name, recursive);
        }

        /// <summary>
        ///     Gets the list of children for this object.
        /// </summary>
        /// <param name="recursive">
        ///     True to recursively gather children, false to get immediate children only.
        /// </param>
        /// <returns>
        ///     The list of children.
        /// </returns>
        public IList<Object> get_children(bool recursive)
        {
            return svn.get_children(recursive);
        }

        /// <summary>
        ///     Gets the extender tracking this object itself and all extensions for the script engine.
        /// </summary>
        public IExtendedObject<IDeletedScriptObject> Extender
        {
            get { return _extender; }
        }

        #region Extended Script Object Boilerplate

        /// <summary>
        ///     Determines if the PS node backing this object equals the given PS
        ///     node.
        /// </summary>
        /// <param name="other">The other PS node.</param>
        /// <returns>Whether they are equal.</returns>
        /// <seealso cref="IEquatable{IDeletedScriptObject}.Equals(IDeletedScriptObject)"/>
        public Boolean Equals(IDeletedScriptObject other)
        {
            // Cast to the concrete type; any other implementation of IDeletedScriptObject compares
            // unequal.
            return Equals(other as DeletedScriptObject);
        }

        /// <summary>
        ///     Determines if the PS node backing this object equals the PS node
        ///     backing another extended script object.
        /// </summary>
        /// <param name="other">The other extended object.</param>
        /// <returns>Whether they are equal.</returns>
        /// <seealso cref="IEquatable{ExtendedObject`1}.Equals(ExtendedObject`1)"/>
        public Boolean Equals(IExtendedObject<IDeletedScriptObject> other)
        {
            // A null argument here throws a NullReferenceException instead of returning false.
            return Equals(other.BaseObject);
        }

        /// <summary>
        ///     Determines if this object is equal to the given other.
        /// </summary>
        /// <param name="obj">The other object.</param>
        /// <returns>Whether they are equal.</returns>
        /// <seealso cref="Object.Equals(Object)"/>
        public override Boolean Equals(Object obj)
        {
            return Equals(obj as DeletedScriptObject);
        }

        /// <summary>
        ///     Determines if the PS node backing this object equals the given PS
        ///     node backing the other extended script object.
        /// </summary>
        /// <param name="other">The other extended script object.</param>
        /// <returns>Whether they are equal.</returns>
        public Boolean Equals(DeletedScriptObject other)
        {
            //
            // Standard boilerplate check for null and reference equality.
            //

            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Equality and the hash below both come from the deleted node alone, so two wrappers
            // over the same node are equal even when their project extenders differ.
            return DeletedNode.Equals(other.DeletedNode);
        }

        /// <summary>
        ///     Gets the hashode of the underlying PS node.
        /// </summary>
        /// <returns>This object's hash code.</returns>
        /// <seealso cref="Object.GetHashCode"/>
        public override int GetHashCode()
        {
            return DeletedNode.GetHashCode();
        }

        #endregion

        internal readonly ISvnDeletedPSNode DeletedNode;

        private readonly IExtendedObject<IScriptProject> _project;

        private readonly IExtendedObject<IDeletedScriptObject> _extender;

        private readonly IDeletedVersionedObject _svn;
    }
}
