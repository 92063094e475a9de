using System;
using PELTELOR.ElreVia.Core.Objects;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Exception or alert argument type, which is returned if acquiring a lock on a ElreVia project system's node has failed.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnLockFailedException : SvnExceptionWithPsNode
	{
		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		/// <param name="stMessage">Human readable reason for the failed lock been acquirement.</param>
		/// <param name="node">Corresponds to either an text or a binary object within the ElreVia project.</param>
		/// <param name="innerException"></param>
		public SvnLockFailedException(string stMessage, IPSNode node, Exception innerException= null) : base(stMessage, node, innerException)
		{
		}
	}	
}
