/*
 * Declares the general repository for one entity type. It offers a queryable table, raw SQL
 * returning entities, other result types or JSON, predicate and paged filtering, existence,
 * all-match and count checks, and single or bulk writes that return integer results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using LorlaNor.Core.Models;

namespace LorlaNor.Core;

public interface IRepository<T> where T : class, new()
{
    IQueryable<T> Table { get; }

    Task<List<T>> GetAll();

    Task<List<T>> FromSqlRaw(string sql, params object[] parameters);

    Task<List<TResult>> SqlQuery<TResult>(string query);

    Task<string> SqlToJson(string query);

    List<T> GetInitials();

    /// <summary>
    /// asNoTracking defaults to true here and in First, so a caller must pass false to change that
    /// behaviour.
    /// </summary>
    Task<List<T>> GetFilter(Expression<Func<T, bool>> expression, bool asNoTracking = true);

    /// <summary>
    /// defaultOrders is a params array of key selectors, so a caller may pass none, one or several.
    /// </summary>
    Task<PagedResult<T>> GetFilter(FilterModel<T> filterModel, params Expression<Func<T, object>>[] defaultOrders);

    Task<int> RunQuery(string sql, params object[] parameters);

    Task<bool> AnyQuery(string sql, params object[] parameters);

    Task<T> GetById(int id);

    Task<int> Delete(T model);

    Task<int> BulkDelete(IEnumerable<T> model);

    Task<int> Update(T model);

    Task<int> Add(T model);

    Task<int> BulkAdd(IEnumerable<T> models);

    Task<int> Count();

    Task<int> Count(Expression<Func<T, bool>> expression);

    Task<bool> Any(Expression<Func<T, bool>> expression);

    Task<bool> All(Expression<Func<T, bool>> expression);

    /// <summary>
    /// The predicate defaults to null, so First can be called without any arguments.
    /// </summary>
    Task<T> First(Expression<Func<T, bool>> expression = null, bool asNoTracking = true);
}
