/*
 * Registers admin-side AutoMapper maps from Modules to the page and can-use DTOs, validated
 * against source members.
 */
using AutoMapper;
using QuaviNia.XTime.Module.Module;
using QuaviNia.XTime.Module.Module.Admin.Dtos;

namespace QuaviNia.XTime.Module;

public class ModuleAdminApplicationAutoMapperProfile : Profile
{
    public ModuleAdminApplicationAutoMapperProfile()
    {
        CreateMap<Modules, ModulesPageDto>(MemberList.Source);
        CreateMap<Modules, ModulesCanUseDto>(MemberList.Source);
    }
} 
