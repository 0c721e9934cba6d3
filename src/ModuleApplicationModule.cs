/*
 * Declares the application module and the modules it depends on, and registers AutoMapper as the
 * object mapper for this module's context.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Module;

[DependsOn(
	typeof(ModuleDomainModule),
	typeof(ModuleApplicationContractsModule),
	typeof(AbpDddApplicationModule),
	typeof(AbpAutoMapperModule))]
public class ModuleApplicationModule : AbpModule
{
	public override void ConfigureServices(ServiceConfigurationContext context)
	{
		context.Services.AddAutoMapperObjectMapper<ModuleApplicationModule>();

		Configure<AbpAutoMapperOptions>(options =>
		{
			// Adds every profile in this assembly; validate: false skips configuration validation,
			// so unmapped members do not fail at startup.
			options.AddMaps<ModuleApplicationModule>(validate: false);
		});
	}
}
