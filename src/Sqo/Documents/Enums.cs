/*
 * Declares three change kinds numbered from 1, so a default of 0 matches none, and an enumerable
 * document query exposing its inner query and bucket.
 */
using System.Collections.Generic;

namespace Sqo.Documents

{
    internal enum DirtyOperation
    {
        Inserted = 1,
        Updated = 2,
        Deleted = 3
    }

    public interface IDocQuery<T> : System.Collections.Generic.IEnumerable<T>
    {
        Sqo.Query InnerQuery { get; }
        IBucket Bucket { get; }
        List<V> ToObjects<V>();

    }
}
