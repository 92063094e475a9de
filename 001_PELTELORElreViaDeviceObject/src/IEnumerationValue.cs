using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// A enum item/value of an enumeration type which is represented by an IEnumerationData.
	/// </summary>
	[ReleasedInterface]
	public interface IEnumerationValue
	{
		/// <summary>
		/// The identifier of a enum member.
		/// </summary>
		String Identifier { get; }
		/// <summary>
		/// The visible name of a enum member.
		/// </summary>
		String VisibleName { get; }
		/// <summary>
		/// The description of a enum member.
		/// </summary>
		String Description { get; }
	}
}
