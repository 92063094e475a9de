using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// A data element that references an enumeration type.
	/// </summary>
	[ReleasedInterface]
	public interface IEnumerationDataElement
	{
		/// <summary>
		/// The valid enumeration Values of this IEnumerationData.
		/// </summary>
		IEnumerationValue[] EnumerationValues { get; }

		/// <summary>
		/// Retrieves the parameter Value from the value expression.
		/// </summary>
		Int32 GetValueEnumerationIndex();

		/// <summary>
		/// Creates an expression of the given member for this parameter.
		/// </summary>
		String GetValueForEnumeration(IEnumerationValue enumValue);

		/// <summary>
		/// Returns the IEnumerationValue instance that matches the given unit parameter of this
		/// IEnumerationData.
		/// </summary>
		IEnumerationValue GetEnumerationValue(Object baseValue, out Int32 nIndex);
	}
}
