/*
 * Module entity keyed by a Guid given at construction. Name and Code start null despite their
 * non-null type until assigned, which ModulesManager does on create; Config holds text, such as
 * the JSON the tests expect.
 */
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Module.Module;

public class Modules(Guid id) : Entity<Guid>(id)
{
    public string Name { get; set; } = null!;

    public string Code { get; set; } = null!;

    public string? Synopsis { get; set; }

    public string? Description { get; set; }

    public string? AuthorEmail { get; set; }

    public string? AuthorName { get; set; }

    public string? AuthorMobile { get; set; }

    public string? AuthorUrl { get; set; }

    public string? Config { get; set; }

    public string? InstallData { get; set; }

    public int Status { get; set; }

    public ModulesTypeEnum Type { get; set; }

    public int Sort { get; set; }
}
