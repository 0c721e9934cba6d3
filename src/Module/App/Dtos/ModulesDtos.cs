/*
 * App-side DTOs that reuse the host DTOs unchanged under another namespace.
 */
namespace QuaviNia.XTime.Module.Module.App.Dtos;

public class ModulesDto : Host.Dtos.ModulesDto;

public class ModulesCreateDto : Host.Dtos.ModulesCreateDto;

public class ModulesUpdateDto : Host.Dtos.ModulesUpdateDto;
