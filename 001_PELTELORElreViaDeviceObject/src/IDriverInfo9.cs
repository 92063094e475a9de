using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Adds to IDriverInfo8 a readable and writable additional parameter setting typed as
	/// AdditionalParameterEnum, apart from IDeviceObject9's ShowParamsInDevDescOrder.
	/// </summary>
	[ReleasedInterface]
	public interface IDriverInfo9 : IDriverInfo8
	{
		/// <summary>
		/// Setting for additional parameter behaviour.
		/// </summary>
		AdditionalParameterEnum AdditionalParameterSetting { get; set; }
	}
}
