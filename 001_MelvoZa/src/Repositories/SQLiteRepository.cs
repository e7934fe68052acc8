/*
 * Stores and reads objects by key in Akavache's per-user cache. Each call first sets
 * BlobCache.ApplicationName from the app name, because Akavache uses that name to place its cache
 * files.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Interfaces;
using Xamarin.Forms;
using System.Threading.Tasks;
using Akavache;
using System.Reactive;
using System.Reactive.Linq;

namespace MelvoZa.Repositories
{
    public class SQLiteRepository : ISQLiteRepository
    {

        readonly IDefaultsFactory defaultsFactory;


        public SQLiteRepository(IDefaultsFactory defaultsFactory)
        {
            this.defaultsFactory = defaultsFactory;

            var db_Name = $"{defaultsFactory.GetAppName()}.db3";

            var platformStuff = DependencyService.Get<IPlatformStuff>();
            var dbPath = platformStuff.GetLocalFilePath(db_Name);

        }

        /// <summary>
        /// Any exception from the insert is caught and Unit.Default is returned either way, so
        /// callers cannot tell a failed write from a successful one.
        /// </summary>
        public async Task<Unit> Create<T>(string name, T obj)
        {
            try
            {
                BlobCache.ApplicationName = defaultsFactory.GetAppName();
                await BlobCache.UserAccount.InsertObject<T>(name, obj);
            }
            catch (KeyNotFoundException)
            {
                return Unit.Default;
            }
            catch (Exception)
            {
                return Unit.Default;
            }

            return Unit.Default;
        }

        /// <summary>
        /// A key with nothing stored makes Akavache throw KeyNotFoundException, which reaches the
        /// caller.
        /// </summary>
        public async Task<T> Get<T>(string name)
        {
            BlobCache.ApplicationName = defaultsFactory.GetAppName();
            return await BlobCache.UserAccount.GetObject<T>(name);
        }

        /// <summary>
        /// Returns every stored object of type T, whatever its key.
        /// </summary>
        public async Task<IEnumerable<T>> GetAll<T>()
        {
            BlobCache.ApplicationName = defaultsFactory.GetAppName();
            return await BlobCache.UserAccount.GetAllObjects<T>();
        }
    }
}
