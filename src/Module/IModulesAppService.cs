/*
 * An empty service contract that declares no operations.
 */
namespace QuaviNia.XTime.Module.Module;

public interface IModulesAppService;
