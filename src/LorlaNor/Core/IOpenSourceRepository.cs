/*
 * Declares a read-only repository for one entity type. It offers a queryable table for composing
 * LINQ queries, plus counts, full listing, id lookup and predicate filtering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using LorlaNor.Abstract.Shared;

namespace LorlaNor.Core
{
  public interface IOpenSourceRepository<T> where T : class, new()
  {
    IQueryable<T> Table { get; }

    Task<int> Count(Expression<Func<T, bool>> expression);

    Task<int> Count();

    Task<List<T>> GetAll();

    Task<T> GetById(int id);

    Task<List<T>> GetFilter(Expression<Func<T, bool>> expression);
  }
}
