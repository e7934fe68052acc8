/*
 * Async storage contract: store an object under a name, read one back by name, or read all of a
 * type, with Create yielding Unit.
 */
using System.Collections.Generic;
using System.Reactive;
using System.Threading.Tasks;

namespace MelvoZa.Interfaces
{
    public interface ISQLiteRepository
    {
        Task<Unit> Create<T>(string name, T obj);
        Task<T> Get<T>(string name);
        Task<IEnumerable<T>> GetAll<T>();
    }
}
