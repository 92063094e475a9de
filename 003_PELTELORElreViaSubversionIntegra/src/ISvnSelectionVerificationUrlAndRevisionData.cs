using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// URL and revision per object for a selection verification.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnSelectionVerificationUrlAndRevisionData
	{
		/// <summary>
		/// URL for an object of the selection.
		/// </summary>
		Uri GetUrlFor(ISvnObjectId objectId);

		/// <summary>
		/// Revision for an object of the selection.
		/// </summary>
		ISvnRevision GetRevisionFor(ISvnObjectId objectId);
	}
}
