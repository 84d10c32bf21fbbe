/*
 * Keyed store of values of type T, with fetch, put, remove, update and get-all operations, and an
 * event raised when values change.
 */
using System;
using System.Collections.Generic;

namespace IxvaTro.Framework.Api.Cluster
{
    public interface IKVStore<T>
    {
        event EventHandler<KVStoreChangedEventArgs<T>> ValueChanged;

        T Fetch(string key);

        void Put(string key, T value);

        void Remove(string key);

        /// <summary>
        /// The action changes the stored value in place; the bool reports the outcome.
        /// </summary>
        bool Update(string key, Action<T> update);

        /// <summary>
        /// Gets all data
        /// </summary>
        /// <returns>All data</returns>
        Dictionary<string, T> GetAll();
    }
}
