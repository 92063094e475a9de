namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert arguments about repository access conflicts that demand manual user intervention.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnAuthenticationEventArgs : HandledCancelEventArgs
	{
		private readonly ISvnAuthenticationInfo _authenticationInfo;
		
		/// <summary>
		/// Constructor for internal use by SvnProvider
		/// </summary>
		/// <param name="authenticationInfo">Concerned repository and operation</param>
		public SvnAuthenticationEventArgs(ISvnAuthenticationInfo authenticationInfo)
		{
			// Stored without a null check; Cancel and Handled start false via the parameterless
			// base constructor.
			_authenticationInfo = authenticationInfo;
		}
		
		/// <summary>
		/// Get a colllection of values that describe the reason for this alert,
		/// </summary>
		public ISvnAuthenticationInfo AuthenticationInfo { get { return _authenticationInfo; } }
	}
}
