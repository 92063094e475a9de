using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// 'new' adds a setter; this is a separate member from IDriverInfo.RequiredLibs, which
	/// implementations must keep in step.
	/// </summary>
	[ReleasedInterface]
	public interface IDriverInfo10 : IDriverInfo9
	{
		/// <summary>
        /// returns the required libraries of the device.
        /// </summary>
        new IRequiredLibsList RequiredLibs
		{
			get;
			set;
		}
	}
}
