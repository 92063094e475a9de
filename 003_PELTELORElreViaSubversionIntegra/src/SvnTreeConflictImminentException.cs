using System;
using System.Text;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Exception about an imminent tree conflict on the listed paths.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnTreeConflictImminentException : SvnException
	{
		private readonly string[] _conflictCandidatePaths;

		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		/// <param name="stMessage">Format string receiving the list of conflict candidate paths ({0}).</param>
		/// <param name="conflictCandidatePaths">List of paths that would run into a tree conflict.</param>
		/// <param name="innerException">Parent exception.</param>
		public SvnTreeConflictImminentException(string stMessage, string[] conflictCandidatePaths, Exception innerException= null) : 
			base(stMessage, innerException)
		{
			// The array is stored by reference and not null-checked; Message enumerates it on
			// every read.
			_conflictCandidatePaths = conflictCandidatePaths;
		}

		/// <summary>
		/// List of paths that would run into a tree conflict.
		/// </summary>
		public string[] ConflictCandidatePaths { get { return _conflictCandidatePaths; } }

		/// <summary>
		/// Diagnosis that gives more details about this exception.
		/// </summary>
		public override string Message
		{
			get {
				var baseMessage = base.Message;
				var builder = new StringBuilder();
				var nListed = 0;
				// Example: with 15 paths, the first 11 are listed, each on its own line with a
				// leading space, followed by "...".
				foreach (string path in _conflictCandidatePaths)
				{
					builder.AppendLine(" " + path);
					if (++nListed > 10)
					{
						builder.AppendLine("...");
						break;
					}
				}
				// The base message is a format string whose {0} receives the path list. Any other
				// placeholder or unescaped brace makes String.Format throw.
				return String.Format(baseMessage, builder.ToString());
			}
		}
	}
}
