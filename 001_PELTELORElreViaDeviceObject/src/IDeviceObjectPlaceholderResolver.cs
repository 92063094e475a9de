/*
 * Defines one string-to-string mapping that turns a placeholder into its resolved text.
 */
using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	[ReleasedInterface]
	public interface IDeviceObjectPlaceholderResolver
	{
		String PlaceholderResolution(String stPlaceholder);
	}
}
