namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// The value of a Subversion property.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnPropertyValue
	{
	}
}
