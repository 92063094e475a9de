namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// An object whose name collides with another one.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnNameCollisionData
	{
	}
}
