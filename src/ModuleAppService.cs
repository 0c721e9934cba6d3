/*
 * Base for this module's application services; sets the localization resource and the
 * object-mapper context to this module's AutoMapper configuration.
 */
using QuaviNia.XTime.Module.Localization;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.Module;

/* Inherit your application services from this class.
 */
public abstract class ModuleAppService : ApplicationService
{
    protected ModuleAppService()
    {
        LocalizationResource = typeof(ModuleResource);
        ObjectMapperContext = typeof(ModuleApplicationModule);
    }
}
