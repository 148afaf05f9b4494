/*
 * Empty module type whose parameterless constructor does nothing.
 */
using Microsoft.Extensions.DependencyInjection;
using ServiceRegister;
using CYVITIX.Campaigns.Contract.Services;

namespace CYVITIX.Campaigns.Contract;

public class CampaignsModule : IModule
{
    public CampaignsModule()
    {
    }
}
