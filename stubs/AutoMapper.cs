// Stand-in for Volo.Abp.AutoMapper, which NuGet doesn't serve here: one AutoMapper mapper from the profiles of the added assemblies.
using System.Reflection;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;

namespace Volo.Abp.AutoMapper;

public class AbpAutoMapperModule : AbpModule;

public class AbpAutoMapperOptions
{
    public List<Assembly> Assemblies { get; } = new();

    public void AddMaps<TModule>(bool validate) => Assemblies.Add(typeof(TModule).Assembly);
}

public static class AbpAutoMapperServiceCollectionExtensions
{
    public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) =>
        services.AddKeyedSingleton(typeof(TContext), (provider, _) => new MapperConfiguration(config =>
            config.AddMaps(provider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Assemblies)).CreateMapper());
}
