using System;
using MelriVik.Omni.Domain.DataModel.Base;

namespace Infrastructure.Data.SQLite
{
    /// <summary>
    /// Lets several repository calls share one connection; the connection closes on Dispose.
    /// </summary>
    public class ServiceContext : ILocalServiceContext, IDisposable
    {
        public ServiceContext()
        {
            Connection = new Connection();
        }

        public Connection Connection { get; private set; }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }
}
