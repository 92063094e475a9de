namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Validator for text that is to be accepted in addition to a valid url.
	/// </summary>
	/// <param name="stUriCandidate">Text entered in place of an url.</param>
	/// <param name="bAccepted">Whether the text is accepted.</param>
	/// <param name="stExplanation">Explanation of the validation result.</param>
	[Core.Components.ReleasedDelegate]
	public delegate void AdditionallyAllowedTextValidator(string stUriCandidate, out bool bAccepted, out string stExplanation);
}
