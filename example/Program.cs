/*
 * Starts and initializes the module application, inserts one platform module per command-line
 * argument with that argument as both name and code, then prints each listed module's id and code.
 */
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Module;
using QuaviNia.XTime.Module.Module;
using QuaviNia.XTime.Module.Module.Host.Dtos;
using Volo.Abp;

using var application = await AbpApplicationFactory.CreateAsync<ModuleApplicationModule>();
await application.InitializeAsync();
var modules = application.ServiceProvider.GetRequiredService<IModulesHostAppService>();
foreach (var name in args)
{
    await modules.InsertAsync(new ModulesCreateDto { Name = name, Code = name, Type = ModulesTypeEnum.PlatformModules });
}

// PageIndex keeps its default of 1, so this asks for the first page, sized to the argument count.
var page = await modules.GetPageAsync(new ModulesPageRequestDto { PageSize = args.Length });
foreach (var module in page.Items)
{
    Console.WriteLine($"{module.Id} {module.Code}");
}
