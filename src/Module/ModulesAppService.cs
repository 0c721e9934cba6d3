/*
 * Defines the general module service; it only keeps the injected modules repository and declares
 * no methods.
 */
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Module.Module;

  /// <summary>
  /// 模块管理
  /// </summary>
  public class ModulesAppService : ModuleAppService, IModulesAppService
  {
    private readonly IModulesRepository _repository;
    
    public ModulesAppService(IModulesRepository repository)
    {
      _repository = repository;
    }
  }
