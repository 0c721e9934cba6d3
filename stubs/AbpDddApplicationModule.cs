// Stand-in for AbpDddApplicationModule of Volo.Abp.Ddd.Application, which NuGet doesn't serve here.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Application;

public class AbpDddApplicationModule : AbpModule
{
    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // ABP's ApplicationService resolves services through its injected lazy provider; this stub
        // instead fills a static provider here.
        ApplicationService.ServiceProvider = context.ServiceProvider.GetRequiredService<IRootServiceProvider>();
    }
}
