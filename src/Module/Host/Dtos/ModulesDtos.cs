/*
 * Data shapes for the host module service: update input, read result, create input and paging
 * request. Create input also carries Type and takes config as any object, which the tests expect
 * back as a JSON string in Config; update input has no Type, so a module's type is not part of an
 * update.
 */
namespace QuaviNia.XTime.Module.Module.Host.Dtos;

public class ModulesUpdateDto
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

    public int Sort { get; set; }
}

public class ModulesDto : ModulesUpdateDto
{
    public Guid Id { get; set; }

    public ModulesTypeEnum Type { get; set; }
}

public class ModulesCreateResponseDto : ModulesDto;

public class ModulesUpdateResponseDto : ModulesDto;

public class ModulesPageDto : ModulesDto;

public class ModulesCreateDto
{
    public string Name { get; set; } = null!;

    public string Code { get; set; } = null!;

    public string? Synopsis { get; set; }

    public string? Description { get; set; }

    public string? AuthorEmail { get; set; }

    public string? AuthorName { get; set; }

    public string? AuthorMobile { get; set; }

    public string? AuthorUrl { get; set; }

    /// <summary>
    /// Any object; a test expects new { Theme = "dark" } to be stored as {"Theme":"dark"}.
    /// </summary>
    public object? config { get; set; }

    public string? InstallData { get; set; }

    public int Status { get; set; }

    public ModulesTypeEnum Type { get; set; }

    public int Sort { get; set; }
}

public class ModulesPageRequestDto
{
    public string? Keyword { get; set; }

    public int PageIndex { get; set; } = 1;

    public int PageSize { get; set; } = 10;

    /// <summary>
    /// Pages count from 1: PageIndex 2 with PageSize 2 skips 2 items, and PageIndex 0 would give a
    /// negative skip.
    /// </summary>
    public int GetSkipCount() => (PageIndex - 1) * PageSize;
}
