namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert arguments about a checkout operation that would hit an existing directory of identical path.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnProjectAlreadyExistsEventArgs : HandledCancelEventArgs
	{
		/// <summary>
		/// Used by <see cref="SvnPlugin"/>
		/// </summary>
		/// <param name="bCancel">Indicates whether the checkout operations is expected to continue in the first place.</param>
		public SvnProjectAlreadyExistsEventArgs (bool bCancel) :
			base(bCancel, false)
		{}
	}
}
