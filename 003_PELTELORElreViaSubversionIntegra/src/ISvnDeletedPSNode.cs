using PELTELOR.ElreVia.Core.Objects;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Project structure node of an object that is deleted in the working copy.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnDeletedPSNode : IPSNode
	{
	}
}
