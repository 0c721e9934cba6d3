/*
 * Declares an empty class that serves only as a type to refer to.
 */
namespace QuaviNia.XTime.Module.Localization;

public class ModuleResource;
