namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Request for a client certificate file.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IClientCertificateRequest : IAuthenticationRequest
	{
		string certificatefile { get; set; }
	}
}
