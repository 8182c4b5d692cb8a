/*
 * Declares a repository for one entity type. It combines a queryable table, raw SQL reads in
 * synchronous and async forms, raw SQL execution, paged filtering through a FilterModel, single
 * and bulk writes, and counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using LorlaNor.Core.Models;

namespace LorlaNor.Core;

public interface IQueryRepository<T> where T : class, new()
{
    IQueryable<T> Table { get; }

    Task<List<T>> FromSqlRawAsync(string sql, params object[] parameters);

    List<T> FromSqlRaw(string sql, params object[] parameters);

    /// <summary>
    /// GetFilter is overloaded. This overload returns a PagedResult, while the expression overload
    /// returns a plain list of every match.
    /// </summary>
    Task<PagedResult<T>> GetFilter(FilterModel<T> filterModel);

    Task<int> RunQuery(string sql, params object[] parameters);

    Task BulkAdd(IList<T> models);

    Task BulkUpdate(IList<T> models);

    Task BulkDelete(IList<T> models);

    Task<int> Add(T model);

    Task<int> Update(T model);
    
    Task<int> Count(Expression<Func<T, bool>> expression);

    Task<int> Count();

    Task<List<T>> GetAll();

    Task<T> GetById(int id);

    Task<List<T>> GetFilter(Expression<Func<T, bool>> expression);
}
