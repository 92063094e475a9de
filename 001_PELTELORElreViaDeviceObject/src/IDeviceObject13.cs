using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject13
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject13 : IDeviceObject12
	{

			/// <summary>
			/// Property InheritedDisable
			/// </summary>
			bool InheritedDisable { get; }

			/// <summary>
			/// Property LoginMode
			/// </summary>
			InteractiveLoginMode LoginMode { get;  }

			/// <summary>
			/// Method SetLoginMode
			/// </summary>
			void SetLoginMode(InteractiveLoginMode mode);

	}
}
