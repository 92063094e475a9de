using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDriverInfo4
	/// </summary>
	[ReleasedInterface]
	public interface IDriverInfo4: IDriverInfo3
	{
		/// <summary>
		/// update I/O in state stop
		/// </summary>
		Boolean UpdateIOsInStop { get; set; }

		/// <summary>
		/// Gets or sets the stop reset behaviour setting.
		/// </summary>
		/// <value>The stop reset behaviour setting.</value>
		StopResetBehaviour StopResetBehaviourSetting { get; set; }
        
		/// <summary>
		/// Gets or sets the stop reset behaviour user program.
		/// </summary>
		/// <value>The stop reset behaviour user program.</value>
		String StopResetBehaviourUserProgram { get; set; }
	}
}
