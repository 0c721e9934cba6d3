// Stand-in for the paging DTOs of Volo.Abp.Ddd.Application.Contracts, which NuGet doesn't serve here.
namespace Volo.Abp.Application.Dtos;

public record PagedResultDto<T>(long TotalCount, IReadOnlyList<T> Items);

public class PagedAndSortedResultRequestDto
{
    public int SkipCount { get; set; }

    public int MaxResultCount { get; set; }
}

public static class PagingExtensions
{
    public static IQueryable<T> PageBy<T>(this IQueryable<T> query, PagedAndSortedResultRequestDto request) =>
        query.PageBy(request.SkipCount, request.MaxResultCount);
}
