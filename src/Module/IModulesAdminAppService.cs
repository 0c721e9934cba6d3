/*
 * Admin reads of modules; tests expect only platform-type ones, with codes matched ignoring case.
 */
using QuaviNia.XTime.Module.Module.Admin.Dtos;

namespace QuaviNia.XTime.Module.Module;

public interface IModulesAdminAppService
{
    Task<List<ModulesCanUseDto>> GetFeatureModulesListAsync();

    Task<ModulesCanUseDto> GetModulesByCodeAsync(string code);

    Task<ModulesCanUseDto> GetAsync(Guid id);
}
