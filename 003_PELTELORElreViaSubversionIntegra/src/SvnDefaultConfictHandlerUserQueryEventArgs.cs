using System;
using System.Globalization;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert arguments that occurs while util conflict handling.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnDefaultConfictHandlerUserQueryEventArgs : EventArgs
	{
		private readonly string _stDescription;
		private readonly bool _bSupportsConflictMarkers;
		/// <summary>
		/// -1 marks that no choice has been made; the setter cannot restore it.
		/// </summary>
		private int _result = -1;

		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		/// <param name="stDescription">Diagnosis of a conflicted string</param>
		/// <param name="bSupportsConflictMarkers">Can <paramref name="stDescription"/> contain conflict markers?</param>
		public SvnDefaultConfictHandlerUserQueryEventArgs(string stDescription, bool bSupportsConflictMarkers)
		{
			// The description is not null-checked.
			_stDescription = stDescription;
			_bSupportsConflictMarkers = bSupportsConflictMarkers;
		}
		
		/// <summary>
		/// Action to perform for resolving the conflict.
		/// Valid values range from 0 to 2, or to 3 if <see cref="SupportsConflictMarkers"/> is set.
		/// </summary>
		public int Result
		{
			get { return _result; }
			set
			{
				// The upper bound depends on marker support: 0 to 2 without it, 0 to 3 with it. So
				// 3 is rejected when SupportsConflictMarkers is false.
				if (value >= 0 && value <= (_bSupportsConflictMarkers ? 3 : 2))
					_result = value;
				else throw new InvalidOperationException("Invalid conflict resolution query result " + value.ToString(CultureInfo.InvariantCulture));
			}
		}
		
		/// <summary>
		/// Does this object understand conflict markers?
		/// </summary>
		public bool SupportsConflictMarkers { get { return _bSupportsConflictMarkers; } }
		
		/// <summary>
		/// Get the description of the object with innate conflicts.
		/// </summary>
		public string Description { get { return _stDescription; } }
	}
}
