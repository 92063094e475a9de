namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Consumer of file and directories.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IHasItemType
	{
		/// <summary>
		/// Type of object the reciever class of this type is focused on.
		/// </summary>
		SvnItemType ItemType { get; }
	}
}
