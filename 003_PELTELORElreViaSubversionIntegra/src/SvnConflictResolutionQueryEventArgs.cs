using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert aruments about a conflict in the syntax and semantics of an object.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnConflictResolutionQueryEventArgs : EventArgs
	{
		private readonly ISvnConflictsInfo _info;
		private readonly ISvnConflictSolver _solver;
		/// <summary>
		/// Holds the enum's default value until a subscriber sets a result.
		/// </summary>
		private SvnConflictResolutionQueryResult _result;

		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		/// <param name="info">Conflict information</param>
		/// <param name="solver">Object test syntax and semantics</param>
		/// <exception cref="ArgumentNullException"><paramref name="info"/> or <paramref name="solver"/> is null.</exception>
		public SvnConflictResolutionQueryEventArgs(ISvnConflictsInfo info, ISvnConflictSolver solver)
		{
			// Both collaborators are required; failing here keeps Info and Solver non-null for
			// every subscriber.
			if (info == null)
				throw new ArgumentNullException("info");
			if (solver == null)
				throw new ArgumentNullException("solver");
			_info = info;
			_solver = solver;
		}
		
		/// <summary>
		/// Resolution result.
		/// </summary>
		/// <exception cref="InvalidOperationException">Value is not defined in the set of enumeration members.</exception>
		/// <exception cref="InvalidOperationException">Value is <see cref="SvnConflictResolutionQueryResult.Nothing"/>.</exception>
		public SvnConflictResolutionQueryResult Result
		{
			get { return _result; }
			set
			{
				// Rejects values outside the declared members, such as cast integers, and rejects
				// the Nothing member. Throws InvalidOperationException rather than an argument
				// exception.
				if (Enum.IsDefined(typeof(SvnConflictResolutionQueryResult), value) && value != SvnConflictResolutionQueryResult.Nothing)
					_result = value;
				else throw new InvalidOperationException("Invalid conflict resolution query result " + value);
			}
		}
		
		/// <summary>
		/// Conflict information.
		/// </summary>
		public ISvnConflictsInfo Info { get { return _info; } }
		
		/// <summary>
		/// Object for test object syntax and semantics.
		/// </summary>
		public ISvnConflictSolver Solver { get { return _solver; } }
	}
}
