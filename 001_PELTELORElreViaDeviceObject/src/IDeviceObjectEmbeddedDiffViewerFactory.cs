using System;
using PELTELOR.ElreVia.ProjectCompare;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Provides a way to decide which IEmbeddedDiffViewer has to be used for comparison of
	/// objects at a certain comparison position.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObjectEmbeddedDiffViewerFactory
	{
		/// <summary>
		/// Returns the matching value for the comparison position.
		/// </summary>
		/// <remarks>
		/// The method returns a value from 0 to 10. A higher value means the implementation
		/// handles the specified comparison position better than other implementations. The
		/// comparison mechanism will first try to use the implementation with the lowest match
		/// value. If that implementation was not able to handle the comparison, it will continue
		/// with implementations with a higher match value until all implementations are checked or
		/// the comparison is handled.
		/// </remarks>
		int GetMatch(Int32 nLeftProjectHandle, Guid leftObjectGuid, Int32 nRightProjectHandle, Guid rightObjectGuid);
		
		/// <summary>
		/// Create a ProjectCompare.IEmbeddedDiffViewer for the given objects.
		/// </summary>
		IEmbeddedDiffViewer Create(Int32 nLeftProjectHandle, Guid leftObjectGuid, Int32 nRightProjectHandle, Guid rightObjectGuid, 
			bool bIgnoreWhitespace, bool bIgnoreComments, bool bIgnoreProperties,
			String stLeftLabel, String stRightLabel);
	}
}
