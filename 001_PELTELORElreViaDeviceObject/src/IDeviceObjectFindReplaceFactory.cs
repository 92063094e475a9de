using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;

using PELTELOR.ElreVia.Refactoring;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Unlike the comparer factories, GetMatch here returns a bool rather than a 0 to 10 score.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObjectFindReplaceFactory: IFindReplace, ISupportRefactoring
	{
		/// <summary>
		/// Get the matching value for this implementation
		/// </summary>
		bool GetMatch(IMetaObject mo);
	}
}
