using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Provides a way to decide which IObjectComparer has to be used for comparison of objects at
	/// a certain comparison position.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObjectComparerFactory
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
		int GetMatch(IObject leftObject, IObject rightObject);
		/// <summary>
		/// compares the two metaobjects.
		/// </summary>
		bool CheckEquality(IObject leftObject, IObject rightObject, bool bIgnoreWhitespace, bool bIgnoreComments, bool bIgnoreProperties);
	}
}
