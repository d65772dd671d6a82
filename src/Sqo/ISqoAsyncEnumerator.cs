/*
 * Declares an enumerator that adds MoveNextAsync and re-declares Current and Reset directly on
 * this interface.
 */
namespace Sqo
{
    using System;
    using System.Threading.Tasks;

    public interface ISqoAsyncEnumerator<T> : System.Collections.Generic.IEnumerator<T>, System.Collections.IEnumerator, IDisposable
    {
        new T Current { get; }

        Task<bool> MoveNextAsync();

        void Reset();
    }
}
