/*
 * Declares value records for a sort field expression with a direction and for a named index field
 * with a direction.
 */
using System.Linq.Expressions;

namespace LorlaNor.Core.Infrastructure.Mongo;

public readonly record struct OrderBy<TDocument, TField>(
    Expression<Func<TDocument, object>> Field,
    bool Descending
);

public readonly record struct IndexField(string Name, bool Descending);
