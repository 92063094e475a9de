namespace PELTELOR.ElreVia.ScriptDriverSvn
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using PELTELOR.ElreVia.Core.Objects;
    using PELTELOR.ElreVia.ScriptEngine;
    using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;
    using PELTELOR.ElreVia.SubversionIntegration;
    using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

    /// <summary>
    ///     A ELREVIA object in a subversion project.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Apogeum.Localization.AsianLanguageChecker", "SR0001:Asian Language Checker", Scope = "member", Target = "PELTELOR.ElreVia.ScriptDriverSvn.ObjectInVersionedProject.#ObjectIdAsArray", Justification = "Internal implementation.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Apogeum.Localization.AsianLanguageChecker", "SR0001:Asian Language Checker", Scope = "member", Target = "PELTELOR.ElreVia.ScriptDriverSvn.ObjectInVersionedProject.#ObjectInVersionedProject(PELTELOR.ElreVia.ScriptDriverSvn.DeletedScriptObject)", Justification = "Internal implementation.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Apogeum.Localization.AsianLanguageChecker", "SR0001:Asian Language Checker", Scope = "member", Target = "PELTELOR.ElreVia.ScriptDriverSvn.ObjectInVersionedProject.#ObjectInVersionedProject(PELTELOR.ElreVia.ScriptEngine.BasicFunctionality.IScriptObject,PELTELOR.ElreVia.SubversionIntegration.ISvnObjectId)", Justification = "Internal implementation.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Apogeum.Localization.AsianLanguageChecker", "SR0001:Asian Language Checker", Scope = "member", Target = "PELTELOR.ElreVia.ScriptDriverSvn.ObjectInVersionedProject.#ObjectInVersionedProject(PELTELOR.ElreVia.ScriptEngine.BasicFunctionality.IScriptObject)", Justification = "Internal implementation.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Apogeum.Localization.AsianLanguageChecker", "SR0001:Asian Language Checker", Scope = "member", Target = "PELTELOR.ElreVia.ScriptDriverSvn.ObjectInVersionedProject.#ConsolidatedObjectIds(PELTELOR.ElreVia.SubversionIntegration.SvnSelectionVerificationAction)", Justification = "Internal implementation.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Apogeum.Localization.AsianLanguageChecker", "SR0001:Asian Language Checker", Scope = "type", Target = "PELTELOR.ElreVia.ScriptDriverSvn.ObjectInVersionedProject", Justification = "Internal implementation.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Apogeum.Localization.AsianLanguageChecker", "SR0001:Asian Language Checker", Scope = "field", Target = "PELTELOR.ElreVia.ScriptDriverSvn.ObjectInVersionedProject.#_node", Justification = "Internal implementation.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Apogeum.Localization.AsianLanguageChecker", "SR0001:Asian Language Checker", Scope = "member", Target = "PELTELOR.ElreVia.ScriptDriverSvn.ObjectInVersionedProject.#is_deleted", Justification = "Internal implementation.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Apogeum.Localization.AsianLanguageChecker", "SR0001:Asian Language Checker", Scope = "member", Target = "PELTELOR.ElreVia.ScriptDriverSvn.ObjectInVersionedProject.#is_added", Justification = "Internal implementation.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Apogeum.Localization.AsianLanguageChecker", "SR0001:Asian Language Checker", Scope = "member", Target = "PELTELOR.ElreVia.ScriptDriverSvn.ObjectInVersionedProject.#is_versioned", Justification = "Internal implementation.")]
    internal abstract class ObjectInVersionedProject : AbstractObjectIdOwner, IObjectInVersionedProject2
    {
        #region Protected Object API to Implementers

        /// <summary>
        ///     Gets the project structure node to where this extender can be
        ///     applied.
        /// </summary>
        protected readonly IPSNode _node;

        /// <summary>
        ///     Gets a value indicating whether this object is deleted from the
        ///     working copy.
        /// </summary>
        /// <value><c>true</c> if the object is deleted.</value>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Scripting API")]
        public abstract bool is_deleted
        {
            get;
        }

        /// <summary>
        ///     Gets a value indicating whether this object is versioned.
        /// </summary>
        /// <remarks>
        ///     This is <c>true</c> for versioned folders and versioned projects
        ///     unless such objects are deleted.
        /// </remarks>
        /// <value>
        ///     <c>true</c> unless this item is deleted, not a version controlled
        ///     folder or not a version controlled project.
        /// </value>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Scripting API")]
        public abstract bool is_versioned
        {
            get;
        }

        /// <summary>
        ///     Gets a value indicating whether this object is added as a file
        ///     to be committed to version control.
        /// </summary>
        /// <remarks>
        ///     This is <c>true</c> for added and versioned folders and
        ///     versioned projects unless such objects are shallow or deleted.
        /// </remarks>
        /// <value>
        ///     <c>true</c> unless this item is deleted, not a version controlled
        ///     folder or not a version controlled project.
        /// </value>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Scripting API")]
        public abstract bool is_added
        {
            get;
        }

        #endregion

        /// <summary>
        ///     Initializes a new instance of the <see cref="ObjectInVersionedProject"/> class.
        /// </summary>
        /// <param name="obj">The object.</param>
        internal ObjectInVersionedProject(IScriptObject obj)
            : this(obj, Common.GetNode(obj))
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ObjectInVersionedProject"/> class.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="node">The project structure node corresponding to the object.</param>
        private ObjectInVersionedProject(IScriptObject obj, IPSNode node)
            : base(Common.CommonServices.CreateObjectId(node), obj.project)
        {
            // The ID in the chained call and this node come from one GetNode lookup, so both
            // describe the same object.
            _node = node;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ObjectInVersionedProject"/> class.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="id">The object ID corresponding to the object.</param>
        internal ObjectInVersionedProject(IScriptObject obj, ISvnObjectId id)
            : base(id, obj.project)
        {
            // The caller's ID is used as given and is not checked against the node found here.
            _node = Common.GetNode(obj);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ObjectInVersionedProject"/> class.
        /// </summary>
        /// <param name="obj">The object.</param>
        internal ObjectInVersionedProject(DeletedScriptObject obj)
            : base(Common.CommonServices.CreateObjectId(obj.DeletedNode), obj.project)
        {
            // Deleted objects bypass GetNode because their node is not in the live project
            // structure.
            _node = obj.DeletedNode;
        }

        #region Private Functionality

        /// <summary>
        ///     Gets an array containing this object's ID.
        /// </summary>
        internal ISvnObjectId[] ObjectIdAsArray
        {
            get
            {
                // A new one-element array is built on every access, so callers may change it
                // freely.
                return new ISvnObjectId[] { ObjectId };
            }
        }

        /// <summary>
        ///     Gets a consolidated list of object IDs in the context of a
        ///     user's proposed action.
        /// </summary>
        /// <param name="action">
        ///     The action the user intends to take on the object.
        /// </param>
        /// <returns>
        ///     A valid list of objects upon which the action can be performed.
        /// </returns>
        internal ICollection<ISvnObjectId> ConsolidatedObjectIds(SvnSelectionVerificationAction action)
        {
            // The current SVN context may narrow or expand this single ID into what the action can
            // actually act on.
            return Svn.CurrentContext.ValidateObjects(action, ObjectIdAsArray);
        }

        #endregion
    }
}
