/*
 * Host-side maps from Modules to the Host DTOs that ModulesHostAppService returns for get, create,
 * update and paging, validated against source members.
 */
using AutoMapper;
using QuaviNia.XTime.Module.Module;
using QuaviNia.XTime.Module.Module.Host.Dtos;

namespace QuaviNia.XTime.Module;

public class ModuleHostApplicationAutoMapperProfile : Profile
{
    public ModuleHostApplicationAutoMapperProfile()
    {
        CreateMap<Modules, ModulesDto>(MemberList.Source);
        CreateMap<Modules, ModulesCreateResponseDto>(MemberList.Source);
        CreateMap<Modules, ModulesUpdateResponseDto>(MemberList.Source);
        CreateMap<Modules, ModulesPageDto>(MemberList.Source);
    }
} 
