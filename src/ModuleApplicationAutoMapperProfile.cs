/*
 * Maps Modules to the App ModulesDto and maps the create and update DTOs onto Modules, validated
 * against source members.
 */
using AutoMapper;
using QuaviNia.XTime.Module.Module;
using QuaviNia.XTime.Module.Module.App.Dtos;

namespace QuaviNia.XTime.Module;

public class ModuleApplicationAutoMapperProfile : Profile
{
    public ModuleApplicationAutoMapperProfile()
    {
        CreateMap<Modules, ModulesDto>();
        CreateMap<ModulesCreateDto, Modules>(MemberList.Source);
        CreateMap<ModulesUpdateDto, Modules>(MemberList.Source);
    }
} 
