namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnCheckOutControl"/> with automatic project type detection.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnCheckOutControl2 : ISvnCheckOutControl
	{
		/// <summary>
		/// Enables automatic version detection support for the given checkout URL.
		/// </summary>
		bool AutodetectProjectType { get; set; }
	}
}
