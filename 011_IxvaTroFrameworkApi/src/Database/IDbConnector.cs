/*
 * Opens database connections synchronously or asynchronously, exposes the connection string, and
 * signals when connection options change.
 */
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace IxvaTro.Framework.Api.Database
{
    public interface IDbConnector
    {
        IDbConnection OpenConnection();

        Task<IDbConnection> OpenConnectionAsync(CancellationToken token = default);

        string ConnectionString { get; }

        event EventHandler ConnectionOptionsChanged;
    }
}
