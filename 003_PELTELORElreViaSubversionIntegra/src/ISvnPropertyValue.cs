namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// The value of a Subversion property.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnPropertyValue
	{
		/// <summary>
		/// The value as text, or null if it is not text.
		/// </summary>
		string StringValue { get; }

		/// <summary>
		/// The value as bytes.
		/// </summary>
		byte[] RawValue { get; }
	}
}
