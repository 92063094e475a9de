using System;
using System.Collections.Generic;
using System.ComponentModel;
using PELTELOR.ElreVia.Core.Objects;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert argumens about file name collisions after svn update operations.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnNameCollisionUserQueryEventArgs : HandledEventArgs
	{
		private readonly IList<ISvnNameCollisionData> _collisions;
		
		/// <summary>
		/// Constructor for internal use only.
		/// </summary>
		/// <param name="collisions">List of files that shall ber resolved.</param>
		/// <exception cref="ArgumentNullException"><paramref name="collisions"/> is null</exception>
		public SvnNameCollisionUserQueryEventArgs(IList<ISvnNameCollisionData> collisions)
		{
			// The list is stored by reference and not copied, so subscribers see and can change
			// the caller's list.
			if (collisions == null)
				throw new ArgumentNullException("collisions");
			_collisions = collisions;
		}

		/// <summary>
		/// List of concerned files
		/// </summary>
		public IList<ISvnNameCollisionData> Collisions
		{
			get { return _collisions; }
		}
		
		/// <summary>
		/// Action to be taken by the plugin <see cref="SvnPlugin"/>.
		/// Not validated; keeps the enum's default value until a subscriber sets it.
		/// </summary>
		public SvnNameCollisionReaction Reaction
		{ get; set; }
	}
}
