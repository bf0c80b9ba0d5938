/*
 * Gateway settings come in two layers. The base holds the gateway host name, uint codes for usage,
 * profile usage, credential source and default usage, and an int support flag. The second adds
 * credential sharing, pre-authentication, a support address, a one-time-password cookie with its
 * size, and gateway account fields.
 */
namespace Core
{
    public interface IMsRdpClientTransportSettings
    {
        string GatewayHostname { get; set; }
        uint GatewayUsageMethod { get; set; }
        uint GatewayProfileUsageMethod { get; set; }
        uint GatewayCredsSource { get; set; }
        uint GatewayUserSelectedCredsSource { get; set; }
        int GatewayIsSupported { get; set; }
        uint GatewayDefaultUsageMethod { get; set; }
    }

    public interface IMsRdpClientTransportSettings2 : IMsRdpClientTransportSettings
    {
        uint GatewayCredSharing { get; set; }
        uint GatewayPreAuthRequirement { get; set; }
        string GatewayPreAuthServerAddr { get; set; }
        string GatewaySupportUrl { get; set; }
        string GatewayEncryptedOtpCookie { get; set; }
        uint GatewayEncryptedOtpCookieSize { get; set; }
        string GatewayUsername { get; set; }
        string GatewayDomain { get; set; }
        string GatewayPassword { get; set; }
    }
}
