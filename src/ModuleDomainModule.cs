using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Module;

/// <summary>
/// Empty ABP module; it configures nothing and declares no dependencies.
/// </summary>
public class ModuleDomainModule : AbpModule;
