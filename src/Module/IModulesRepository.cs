/*
 * Repository contract for Modules entities keyed by Guid, adding no methods of its own.
 */
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Module.Module;

public interface IModulesRepository : IRepository<Modules, Guid>;
