namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// The operation a selection is verified for, or the reason an object joins or leaves it.
	/// </summary>
	public enum SvnSelectionVerificationAction
	{
		Commit,
		Update,
		Revert,
		LockOnServer,
		UnlockOnServer,
		MarkAsResolved,
		ResolveConflict,
		AddOrDelete,
		AddToChangelist,
		RemoveFromChangelist,
		IncludeExternalLinks,
		MustContain,
		MustBeChanged,
		MustBeConflicted,
		MustBeUnlocked,
		MustBeOurLock,
	}
}
