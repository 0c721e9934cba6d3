// Stand-in for ApplicationService of Volo.Abp.Ddd.Application, which NuGet doesn't serve here.
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Application.Services;

public abstract class ApplicationService : ITransientDependency
{
    internal static IServiceProvider ServiceProvider { get; set; } = null!;

    protected Type? LocalizationResource { get; set; }

    protected Type ObjectMapperContext { get; set; } = null!;

    /// <summary>
    /// ABP's ObjectMapper is an IObjectMapper; this stub returns an AutoMapper IMapper keyed by
    /// ObjectMapperContext.
    /// </summary>
    protected IMapper ObjectMapper => ServiceProvider.GetRequiredKeyedService<IMapper>(ObjectMapperContext);
}
