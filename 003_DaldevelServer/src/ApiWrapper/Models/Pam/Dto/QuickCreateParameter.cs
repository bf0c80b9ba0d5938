/*
 * Bundles a PAM provider with a network scan configuration as one request parameter.
 */
using Daldevel.Server.NetworkDiscovery.Dto;
using Daldevel.Server.Pam.Dto;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto
{
    public class QuickCreateParameter
    {
	    public PamProvider Provider { get; set; }
	    public ScanConfigurationDto ScanConfiguration { get; set; }
	}
}
