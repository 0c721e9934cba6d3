/*
 * Builds and changes Modules entities without storing them. Creation gives a new random Guid, sets
 * the type, then reuses UpdateAsync to copy every other field, so both paths set fields the same
 * way. UpdateAsync overwrites every field it takes, nulls included, and finishes at once.
 */
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Module.Module.Manager;

public class ModulesManager : ITransientDependency
{
    public async Task<Modules> CreateAsync(string name, string code, string? synopsis, string? description,
        string? authorEmail, string? authorName, string? authorMobile, string? authorUrl, string? config,
        string? installData, int status, ModulesTypeEnum type, int sort)
    {
        // Type is set only here; UpdateAsync takes no type, so later updates keep it.
        var modules = new Modules(Guid.NewGuid()) { Type = type };
        await UpdateAsync(modules, name, code, synopsis, description, authorEmail, authorName, authorMobile,
            authorUrl, config, installData, status, sort);
        return modules;
    }

    public Task UpdateAsync(Modules modules, string name, string code, string? synopsis, string? description,
        string? authorEmail, string? authorName, string? authorMobile, string? authorUrl, string? config,
        string? installData, int status, int sort)
    {
        modules.Name = name;
        modules.Code = code;
        modules.Synopsis = synopsis;
        modules.Description = description;
        modules.AuthorEmail = authorEmail;
        modules.AuthorName = authorName;
        modules.AuthorMobile = authorMobile;
        modules.AuthorUrl = authorUrl;
        modules.Config = config;
        modules.InstallData = installData;
        modules.Status = status;
        modules.Sort = sort;
        return Task.CompletedTask;
    }
}
