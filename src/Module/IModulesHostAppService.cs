/*
 * Host-side create, read, update, delete and paging of modules; tests expect an update of an
 * unknown id to throw DataNotExistsErrorException.
 */
using Volo.Abp.Application.Dtos;
using QuaviNia.XTime.Module.Module.Host.Dtos;

namespace QuaviNia.XTime.Module.Module;

public interface IModulesHostAppService
{
    Task<ModulesDto> GetAsync(Guid id);

    Task<ModulesCreateResponseDto> InsertAsync(ModulesCreateDto input);

    Task<ModulesUpdateResponseDto> UpdateAsync(Guid id, ModulesUpdateDto input);

    Task DeleteAsync(Guid id);

    Task<PagedResultDto<ModulesPageDto>> GetPageAsync(ModulesPageRequestDto input);
}
