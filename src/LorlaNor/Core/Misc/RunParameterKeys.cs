/*
 * Holds string constants that name run parameters, such as the fetch scope key.
 */
namespace LorlaNor.Core.Misc;

public static class RunParameterKeys
{
    public const string FetchScope = "fetch_scope";
}
