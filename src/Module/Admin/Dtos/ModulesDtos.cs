/*
 * Admin-side DTOs that add nothing to the host ModulesDto, only new names.
 */
namespace QuaviNia.XTime.Module.Module.Admin.Dtos;

public class ModulesCanUseDto : Host.Dtos.ModulesDto;

public class ModulesPageDto : Host.Dtos.ModulesDto;
