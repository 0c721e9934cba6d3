// Stand-in for Entity of Volo.Abp.Ddd.Domain, which NuGet doesn't serve here.
namespace Volo.Abp.Domain.Entities;

public abstract class Entity<TKey>(TKey id)
{
    public TKey Id { get; protected set; } = id;
}
