/*
 * Provides host-side create, read, update, delete and paging for modules. Creation and update go
 * through ModulesManager, which builds or changes the entity. The repository stores new entities,
 * loads existing ones and deletes by id. Every result is mapped to a Host DTO, using the maps in
 * ModuleHostApplicationAutoMapperProfile.
 */
using Microsoft.AspNetCore.Authorization;
using Volo.Abp.Application.Dtos;
using QuaviNia.XTime.Helper;
using QuaviNia.XTime.Module.Exceptions;
using QuaviNia.XTime.Module.Module.Host.Dtos;
using QuaviNia.XTime.Module.Module.Manager;

namespace QuaviNia.XTime.Module.Module;

/// <summary>
/// 模块管理-Host
/// </summary>
[Authorize]
public class ModulesHostAppService : ModuleAppService,
    IModulesHostAppService
{
    private readonly IModulesRepository _modulesRepository;
    private readonly ModulesManager _modulesManager;

    public ModulesHostAppService(IModulesRepository modulesRepository, ModulesManager modulesManager)
    {
        _modulesRepository = modulesRepository;
        _modulesManager = modulesManager;
    }

    public virtual async Task<ModulesDto> GetAsync(Guid id)
    {
        var modules = await  _modulesRepository
            .FirstOrDefaultAsync(x => x.Id == id);
        if (modules == null)
        {
            throw new DataNotExistsErrorException("modules");
        }
        return  ObjectMapper.Map<Modules, ModulesDto>(modules);
    }

    public virtual async Task<ModulesCreateResponseDto> InsertAsync(ModulesCreateDto input)
    {
        // Turns the config object into a JSON string before it reaches the manager. Update passes
        // input.Config on unchanged.
        var config = JsonHelper.SerializeObject(input.config);
        var modules = await _modulesManager
            .CreateAsync(input.Name
                , input.Code
                , input.Synopsis
                , input.Description
                , input.AuthorEmail
                , input.AuthorName
                , input.AuthorMobile
                , input.AuthorUrl
                , config
                , input.InstallData
                
                , input.Status
                , input.Type
                , input.Sort);
        
        // Maps the entity that InsertAsync returns, so the response reflects what the repository
        // stored.
        modules = await _modulesRepository.InsertAsync(modules);
        return ObjectMapper.Map<Modules, ModulesCreateResponseDto>(modules);
    }

    public virtual async Task<ModulesUpdateResponseDto> UpdateAsync(Guid id, ModulesUpdateDto input)
    {
        var modules = await _modulesRepository.FirstOrDefaultAsync(x=>x.Id==id);

        if (modules == null)
        {
            throw new DataNotExistsErrorException("modules");
        }
        // The manager changes the loaded entity in place, and the response below maps that same
        // instance.
        await _modulesManager
            .UpdateAsync(modules
                , input.Name
                , input.Code
                , input.Synopsis
                , input.Description
                , input.AuthorEmail
                , input.AuthorName
                , input.AuthorMobile
                , input.AuthorUrl
                , input.Config
                , input.InstallData
                
                , input.Status
                , input.Sort);

        return  ObjectMapper.Map<Modules, ModulesUpdateResponseDto>(modules);
    }

    public virtual async Task DeleteAsync(Guid id)
    {
        await _modulesRepository
            .DeleteAsync(id);
    }

    public virtual async Task<PagedResultDto<ModulesPageDto>> GetPageAsync(ModulesPageRequestDto input)
    {
        PagedAndSortedResultRequestDto requestDto = new PagedAndSortedResultRequestDto();
        requestDto.MaxResultCount = input.PageSize;
        requestDto.SkipCount = input.GetSkipCount();

        var modulesQueryable = await _modulesRepository.GetQueryableAsync();

        // WhereIf adds the name filter only for a non-empty keyword; null or "" returns all
        // modules, highest Sort first.
        var query = modulesQueryable
            .WhereIf(!string.IsNullOrEmpty(input.Keyword), x => x.Name.Contains(input.Keyword!))

            .OrderByDescending(x => x.Sort);

        // Counts before paging, so the total covers every match. With 25 matches and PageSize 10,
        // count is 25 and the page holds at most 10.
        var count = query.Count();
        var list = query.PageBy(requestDto).ToList();
        var dtos = ObjectMapper.Map<List<Modules>, List<ModulesPageDto>>(list);
        return new PagedResultDto<ModulesPageDto>(count, dtos);
    }
}
