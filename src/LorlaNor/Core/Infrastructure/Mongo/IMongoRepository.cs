/*
 * Wraps MongoDB access by collection name. It offers typed queries with optional filter, ordering,
 * paging and projection, along with counting, collection and index management, deletes, bulk
 * inserts, upserts and updates, and transactions. Write and index methods take an optional
 * IClientSessionHandle, so they can run inside the session that ExecuteInTransactionAsync hands to
 * its action.
 */
using System.Linq.Expressions;
using MongoDB.Driver;
using LorlaNor.Core.Domain.Mongo.Entities;

namespace LorlaNor.Core.Infrastructure.Mongo;

public interface IMongoRepository
{
    /// <summary>
    /// Resolves the collection name for a type derived from BaseEntityMongo; forceCheck defaults to
    /// false.
    /// </summary>
    Task<string> GetCollectionName<T>(bool forceCheck = false) where T : BaseEntityMongo;

    /// <summary>
    /// Paging is an optional (Skip, Take) tuple: (40, 20) skips 40 matches and takes the next 20,
    /// which is the third page of 20. orderBy accepts a sequence, so more than one sort key can be
    /// given.
    /// </summary>
    Task<IReadOnlyList<TDocument>> GetAsync<TDocument>(
        string collectionName,
        Expression<Func<TDocument, bool>>? filter = null,
        IEnumerable<OrderBy<TDocument, object>>? orderBy = null,
        (int Skip, int Take)? paging = null,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Takes the same query options, but the projection shapes each match into TResult before it is
    /// returned.
    /// </summary>
    Task<IReadOnlyList<TResult>> GetAsync<TResult, TDocument>(
        string collectionName,
        Expression<Func<TDocument, TResult>> projection,
        Expression<Func<TDocument, bool>>? filter = null,
        IEnumerable<OrderBy<TDocument, object>>? orderBy = null,
        (int Skip, int Take)? paging = null,
        CancellationToken cancellationToken = default);

    Task<int> CountAsync<TDocument>(
        string collectionName,
        Expression<Func<TDocument, bool>>? filter = null,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// recreateIfExists has no default, so each caller decides whether an existing collection is
    /// replaced; each index spec pairs a field or field array with a unique flag.
    /// </summary>
    Task CreateCollectionAsync(
        string collectionName,
        bool recreateIfExists,
        IEnumerable<(IndexField Name, bool Unique)>? singleFieldIndexes = null,
        IEnumerable<(IndexField[] Names, bool Unique)>? compoundIndexes = null,
        CancellationToken cancellationToken = default);

    Task DropCollectionAsync(
        string collectionName,
        bool ignoreIfNotExists = true,
        CancellationToken cancellationToken = default);

    Task AddIndexesAsync(
        string collectionName,
        IEnumerable<(IndexField Name, bool Unique)>? singleFieldIndexes = null,
        IEnumerable<(IndexField[] Names, bool Unique)>? compoundIndexes = null,
        IClientSessionHandle? session = null,
        CancellationToken cancellationToken = default);

    Task DropIndexesAsync(
        string collectionName,
        IEnumerable<IndexField>? singleFieldIndexes = null,
        IEnumerable<IndexField[]>? compoundIndexes = null,
        IClientSessionHandle? session = null,
        CancellationToken cancellationToken = default);

    Task<long> DeleteDocumentsAsync<TDocument>(
        string collectionName,
        Expression<Func<TDocument, bool>> filter,
        IClientSessionHandle? session = null,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Both bulk writes need a keySelector and return the driver's BulkWriteResult; only the update
    /// form also takes a filterPredicate.
    /// </summary>
    Task<BulkWriteResult<TDocument>> BulkUpsertDocumentsAsync<TDocument>(
        string collectionName,
        IEnumerable<TDocument> documents,
        Expression<Func<TDocument, object>> keySelector,
        Expression<Func<TDocument, object>>? patchSelector = null,
        bool isInclusive = true,
        IClientSessionHandle? session = null,
        CancellationToken cancellationToken = default);

    Task<BulkWriteResult<TDocument>> BulkUpdateDocumentsAsync<TDocument>(
        string collectionName,
        IEnumerable<TDocument> documents,
        Expression<Func<TDocument, object>> keySelector,
        Expression<Func<TDocument, object>>? patchSelector = null,
        Expression<Func<TDocument, bool>>? filterPredicate = null,
        bool isInclusive = true,
        IClientSessionHandle? session = null,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Takes an untyped updateSource object and returns the driver's UpdateResult.
    /// </summary>
    Task<UpdateResult> BulkUpdateAsync<TDocument>(
        string collectionName,
        Expression<Func<TDocument, bool>> filter,
        object updateSource,
        IClientSessionHandle? session = null,
        CancellationToken cancellationToken = default);

    Task BulkInsertDocumentsAsync<TDocument>(
        string collectionName,
        IEnumerable<TDocument> documents,
        IClientSessionHandle? session = null,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// The generic overload returns the action's result to the caller.
    /// </summary>
    Task ExecuteInTransactionAsync(
        Func<IClientSessionHandle, Task> action,
        CancellationToken cancellationToken = default);

    Task<TResult> ExecuteInTransactionAsync<TResult>(
        Func<IClientSessionHandle, Task<TResult>> action,
        CancellationToken cancellationToken = default);
}
