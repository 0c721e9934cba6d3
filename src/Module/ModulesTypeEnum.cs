namespace QuaviNia.XTime.Module.Module;

/// <summary>
/// Two module kinds; SystemModules is 0, so it is the default value.
/// </summary>
public enum ModulesTypeEnum
{
    SystemModules,
    PlatformModules
}
