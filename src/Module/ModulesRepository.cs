using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Module.Module;

/// <summary>
/// Registered as a singleton, so its in-memory list lasts as long as the application's container.
/// </summary>
public class ModulesRepository : InMemoryRepository<Modules, Guid>, IModulesRepository, ISingletonDependency;
