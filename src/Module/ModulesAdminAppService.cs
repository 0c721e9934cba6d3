/*
 * Serves admin-side reads of modules, limited to modules whose Type is PlatformModules. Single
 * lookups load the entity, throw DataNotExistsErrorException when it is missing, then throw
 * CurrentTenantCantUseThisModuleErrorException unless the entity appears in the PlatformModules
 * list. Results are mapped to ModulesCanUseDto through ObjectMapper, using this module's mapping
 * context.
 */
using Microsoft.AspNetCore.Authorization;
using System.Linq.Expressions;
using Volo.Abp.Features;
using QuaviNia.XTime.Module.Exceptions;
using QuaviNia.XTime.Module.Module.Admin.Dtos;

namespace QuaviNia.XTime.Module.Module;

/// <summary>
/// 模块管理-admin
/// </summary>
[Authorize]
public class ModulesAdminAppService : ModuleAppService,
    IModulesAdminAppService
{
    private readonly IModulesRepository _modulesRepository;
    private readonly IFeatureChecker _featureChecker;

    public ModulesAdminAppService(IModulesRepository modulesRepository, IFeatureChecker featureChecker)
    {
        _modulesRepository = modulesRepository;
        _featureChecker = featureChecker;
    }

    public virtual async Task<List<ModulesCanUseDto>> GetFeatureModulesListAsync()
    {
        // Stays empty, not null, when no PlatformModules exist, so callers get an empty list.
        List<ModulesCanUseDto> dtos = new List<ModulesCanUseDto>();
        var normalModules = await _modulesRepository
            .GetListAsync(x => x.Type == ModulesTypeEnum.PlatformModules);

        if (normalModules.Any())
        {
            foreach (var modules in normalModules)
            {
                dtos.Add(ObjectMapper.Map<Modules, ModulesCanUseDto>(modules));
            }
        }

        return dtos;
    }

    public virtual async Task<ModulesCanUseDto> GetModulesByCodeAsync(string code)
    {
        // Lowercases both sides so the code match ignores case; for example, input "Abc" finds a
        // stored "ABC".
        var modules = await _modulesRepository.FirstOrDefaultAsync(x => x.Code.ToLower() == code.ToLower());

        if (modules == null)
        {
            throw new DataNotExistsErrorException("modules");
        }
        
        //必须为普通模块,才启用权限配置
        var normalModules = await _modulesRepository
            .GetListAsync(x => x.Type == ModulesTypeEnum.PlatformModules);

        // Comparing Ids against the filtered list means a found module of any other Type is
        // refused rather than returned.
        if (normalModules.Any(x => x.Id == modules.Id))
        {
            return ObjectMapper.Map<Modules, ModulesCanUseDto>(modules);
        }

        throw new CurrentTenantCantUseThisModuleErrorException("modules");
    }
    
    public virtual async Task<ModulesCanUseDto> GetAsync(Guid id)
    {
        var modules = await _modulesRepository.FirstOrDefaultAsync(x=>x.Id==id);
        if (modules == null)
        {
            throw new DataNotExistsErrorException("modules");
        }
        //必须为普通模块,才启用权限配置
        var normalModules = await _modulesRepository
            .GetListAsync(x => x.Type == ModulesTypeEnum.PlatformModules);

        // Same rule as the lookup by code: the module must be among the PlatformModules entries.
        if (normalModules.Any(x => x.Id == modules.Id))
        {
            return ObjectMapper.Map<Modules, ModulesCanUseDto>(modules);
        }

        throw new CurrentTenantCantUseThisModuleErrorException("modules");
    }
}
