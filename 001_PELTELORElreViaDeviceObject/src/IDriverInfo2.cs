using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDriverInfo2
	/// </summary>
	[ReleasedInterface]
	public interface IDriverInfo2 : IDriverInfo
	{
		/// <summary>
		/// Gets or sets the IO application.
		/// </summary>
		/// <value>The IO application.</value>
		Guid IoApplication { get; set; }
		
		/// <summary>
		/// Gets a value indicating whether it is possible to set the IO application.
		/// </summary>
		/// <value><c>true</c> if this instance can set IO application; otherwise, <c>false</c>.</value>
		Boolean CanSetIoApplication { get; }
		
		/// <summary>
		/// gets guid of the position corresponding to a requested I/O field
		/// </summary>
		/// <param name="nField">(use PELTELOR.ElreVia.DeviceInfo.IODirection)</param>
		/// <returns></returns>
		Int64 GetPositionId(Int32 nField);
	}
}
