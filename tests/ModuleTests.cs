/*
 * xUnit tests that each build and initialize a fresh module application, resolve services from it
 * and dispose of it afterwards. Because xUnit creates a new class instance per test, every test
 * starts with an empty singleton repository. They check the sample service, the host service's
 * insert, update, delete and paging, and the admin service's filtering by type and its lookups by
 * code or id.
 */
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Module.Exceptions;
using QuaviNia.XTime.Module.Module;
using QuaviNia.XTime.Module.Module.Host.Dtos;
using QuaviNia.XTime.Module.Samples;
using Volo.Abp;
using Xunit;

namespace QuaviNia.XTime.Module.Tests;

public class ModuleTests : IDisposable
{
    private readonly IAbpApplicationWithInternalServiceProvider _application =
        AbpApplicationFactory.Create<ModuleApplicationModule>();

    public ModuleTests() => _application.Initialize();

    public void Dispose() => _application.Dispose();

    private T Get<T>() where T : notnull => _application.ServiceProvider.GetRequiredService<T>();

    /// <summary>
    /// Uses the code as the name too; Type defaults to PlatformModules here, unlike the DTO's own
    /// default of SystemModules.
    /// </summary>
    private Task<ModulesCreateResponseDto> InsertAsync(string code, ModulesTypeEnum type = ModulesTypeEnum.PlatformModules, int sort = 0) =>
        Get<IModulesHostAppService>().InsertAsync(new ModulesCreateDto { Name = code, Code = code, Type = type, Sort = sort });

    [Fact]
    public async Task Sample_gives_42()
    {
        var samples = Get<ISampleAppService>();
        Assert.Equal(42, (await samples.GetAsync()).Value);
        Assert.Equal(42, (await samples.GetAuthorizedAsync()).Value);
    }

    [Fact]
    public async Task Insert_stores_config_as_json_and_get_gives_it_back()
    {
        var host = Get<IModulesHostAppService>();
        // No Type is set, so this module is SystemModules; config is an anonymous object the
        // service is expected to serialize.
        var created = await host.InsertAsync(new ModulesCreateDto { Name = "CRM", Code = "crm", config = new { Theme = "dark" } });
        var modules = await host.GetAsync(created.Id);
        Assert.Equal("crm", modules.Code);
        Assert.Equal("{\"Theme\":\"dark\"}", modules.Config);
    }

    [Fact]
    public async Task Update_changes_the_fields_and_refuses_an_unknown_id()
    {
        var host = Get<IModulesHostAppService>();
        var created = await InsertAsync("crm");
        await host.UpdateAsync(created.Id, new ModulesUpdateDto { Name = "ERP", Code = "erp", Config = "{}", Sort = 3 });
        var modules = await host.GetAsync(created.Id);
        Assert.Equal(("ERP", "erp", "{}", 3), (modules.Name, modules.Code, modules.Config, modules.Sort));
        // A new random Guid matches no stored module, so the update must fail with not-found.
        await Assert.ThrowsAsync<DataNotExistsErrorException>(() => host.UpdateAsync(Guid.NewGuid(), new ModulesUpdateDto()));
    }

    [Fact]
    public async Task Delete_removes_the_module()
    {
        var host = Get<IModulesHostAppService>();
        await host.DeleteAsync((await InsertAsync("crm")).Id);
        // A default request asks for page 1 of 10; a TotalCount of 0 shows the module left the
        // store.
        Assert.Equal(0, (await host.GetPageAsync(new ModulesPageRequestDto())).TotalCount);
    }

    [Fact]
    public async Task Page_filters_by_keyword_orders_by_sort_descending_and_counts_all_matches()
    {
        await InsertAsync("crm-a", sort: 1);
        await InsertAsync("crm-b", sort: 3);
        await InsertAsync("crm-c", sort: 2);
        await InsertAsync("erp", sort: 9);
        // Three codes contain crm; ordered by Sort descending they are crm-b (3), crm-c (2), crm-a
        // (1), so page 2 of size 2 skips two and holds only crm-a, while TotalCount still counts
        // all three.
        var page = await Get<IModulesHostAppService>()
            .GetPageAsync(new ModulesPageRequestDto { Keyword = "crm", PageIndex = 2, PageSize = 2 });
        Assert.Equal(3, page.TotalCount);
        Assert.Equal("crm-a", Assert.Single(page.Items).Code);
    }

    [Fact]
    public async Task Admin_lists_platform_modules_and_finds_one_by_code_or_id()
    {
        var platform = await InsertAsync("crm");
        await InsertAsync("sys", ModulesTypeEnum.SystemModules);
        var admin = Get<IModulesAdminAppService>();
        // Only the platform module is listed; the system one is left out.
        Assert.Equal("crm", Assert.Single(await admin.GetFeatureModulesListAsync()).Code);
        // Looking up "CRM" finds code "crm", so code matching is expected to ignore case.
        Assert.Equal(platform.Id, (await admin.GetModulesByCodeAsync("CRM")).Id);
        Assert.Equal("crm", (await admin.GetAsync(platform.Id)).Code);
    }

    [Fact]
    public async Task Admin_refuses_unknown_modules_and_modules_not_of_the_platform_type()
    {
        await InsertAsync("crm");
        var system = await InsertAsync("sys", ModulesTypeEnum.SystemModules);
        var admin = Get<IModulesAdminAppService>();
        await Assert.ThrowsAsync<DataNotExistsErrorException>(() => admin.GetModulesByCodeAsync("erp"));
        await Assert.ThrowsAsync<DataNotExistsErrorException>(() => admin.GetAsync(Guid.NewGuid()));
        // The sys module exists but is SystemModules, so it is refused with the tenant exception
        // rather than not-found.
        await Assert.ThrowsAsync<CurrentTenantCantUseThisModuleErrorException>(() => admin.GetModulesByCodeAsync("sys"));
        await Assert.ThrowsAsync<CurrentTenantCantUseThisModuleErrorException>(() => admin.GetAsync(system.Id));
    }
}
