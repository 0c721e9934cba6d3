// Stand-in for the repositories of Volo.Abp.Ddd.Domain and the database layer, which NuGet doesn't serve here: entities kept in memory.
using System.Linq.Expressions;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity, TKey> where TEntity : Entity<TKey>
{
    Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate);

    Task<TEntity?> FirstOrDefaultAsync(Expression<Func<TEntity, bool>> predicate);

    Task<TEntity> InsertAsync(TEntity entity);

    Task DeleteAsync(TKey id);

    Task<IQueryable<TEntity>> GetQueryableAsync();
}

/// <summary>
/// Unlike ABP's repositories, this stub has no UpdateAsync and no database; the list holds the
/// inserted instances themselves, so changes made to a fetched entity stay.
/// </summary>
public class InMemoryRepository<TEntity, TKey> : IRepository<TEntity, TKey> where TEntity : Entity<TKey>
{
    private readonly List<TEntity> _entities = new();

    public Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate) =>
        Task.FromResult(_entities.AsQueryable().Where(predicate).ToList());

    public Task<TEntity?> FirstOrDefaultAsync(Expression<Func<TEntity, bool>> predicate) =>
        Task.FromResult(_entities.AsQueryable().FirstOrDefault(predicate));

    public Task<TEntity> InsertAsync(TEntity entity)
    {
        _entities.Add(entity);
        return Task.FromResult(entity);
    }

    public Task DeleteAsync(TKey id)
    {
        _entities.RemoveAll(entity => Equals(entity.Id, id));
        return Task.CompletedTask;
    }

    public Task<IQueryable<TEntity>> GetQueryableAsync() => Task.FromResult(_entities.AsQueryable());
}
