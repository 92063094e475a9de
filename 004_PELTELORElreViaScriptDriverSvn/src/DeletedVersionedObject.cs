namespace PELTELOR.ElreVia.ScriptDriverSvn
{
    using System.Diagnostics.CodeAnalysis;
    using PELTELOR.ElreVia.RevisionControlHooks;
    using PELTELOR.ElreVia.SubversionIntegration;
    using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

    /// <summary>
    ///     SVN extender to provide functionality in script for deleted versioned
    ///     objects.
    /// </summary>
    internal sealed class DeletedVersionedObject : VersionedObject, IDeletedVersionedObject2
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="DeletedVersionedObject"/>
        ///     class.
        /// </summary>
        /// <param name="scriptObject">
        ///     The script object.
        /// </param>
        internal DeletedVersionedObject(DeletedScriptObject scriptObject)
            : base(scriptObject)
        {
        }

        /// <summary>
        ///     Gets a value indicating whether this object is deleted from the
        ///     working copy.
        /// </summary>
        /// <value><c>true</c> because this object is deleted.</value>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Scripting API")]
        public override bool is_deleted
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        ///     Gets the versioned project object to where this item was moved to
        ///     in the working copy, if any.
        /// </summary>
        /// <value>
        ///     The scripting version of this SVN project.
        /// </value>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Scripting API.")]
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Scripting API.")]
        public object moved_to
        {
            get
            {
                // The move target comes from the RCS virtual node for this object's ID and is
                // converted to a script object by GetObjectFor.
                IRcsVirtualProjectNode rcsModel = Common.ProjectServices.GetRcsVirtualNode(ObjectId);
                return GetObjectFor(rcsModel.MovedTo);
            }
        }

        /// <summary>
        ///     Gets a value indicating whether this object is added as a file
        ///     to be committed to version control. Of course, this is never true
        ///     for a <see cref="DeletedVersionedObject"/>.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Scripting API")]
        public override bool is_added
        {
            get
            {
                return false;
            }
        }
    }
}
