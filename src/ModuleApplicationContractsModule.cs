using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Module;

/// <summary>
/// An ABP module class with no configuration or dependencies of its own.
/// </summary>
public class ModuleApplicationContractsModule : AbpModule;
