/*
 * Declares a repository whose methods take the entity type as a per-call generic argument, so one
 * instance can serve any entity class. It covers existence checks, id and predicate lookups,
 * ordered listing, single and bulk writes, and raw query execution.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using LorlaNor.Core.Entities;

namespace LorlaNor.Core;

public interface ICustomRepository
{
    public Task<bool> Any<TEntity>(Expression<Func<TEntity, bool>> expression) where TEntity : class, new();

    public Task<TEntity> GetById<TEntity>(int id) where TEntity : class, new();


    public Task<List<TEntity>> GetFilter<TEntity>(Expression<Func<TEntity, bool>> expression) where TEntity : class, new();

    public Task<int> BulkDelete<TEntity>(IEnumerable<TEntity> models) where TEntity : class, new();

    /// <summary>
    /// Update, Add and Delete require IEntity. The query and bulk methods accept any class that has
    /// a parameterless constructor.
    /// </summary>
    public Task<int> Update<TEntity>(TEntity model) where TEntity : IEntity, new();

    public Task<int> Add<TEntity>(TEntity model) where TEntity : IEntity, new();

    public Task<int> Delete<TEntity>(TEntity model) where TEntity : IEntity, new();

    public Task<List<TEntity>> GetAll<TEntity>(params Expression<Func<TEntity, object>>[] defaultOrders) where TEntity : class, new();
    
    /// <summary>
    /// ExecuteNonQuery and SqlToJson put no constraint on TEntity and take the query text directly.
    /// </summary>
    public Task<int> ExecuteNonQuery<TEntity>(string query, params object[] parameters);
    
    public Task<string> SqlToJson<TEntity>(string query);

    public Task<int> BulkAdd<TEntity>(List<TEntity> entities) where TEntity : class, new();
}
