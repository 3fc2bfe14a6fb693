/*
 * Starts the StandInServer named "SqlServer" over a new .sqlite file in the temp folder, and
 * builds a ConnectionString to CalrefenDB on its port. Dispose removes the file after the base
 * cleanup.
 */
using System;
using System.IO;
using Calrefen.Tests;

namespace Calrefen.Sql.Tests
{
    /// <summary>The SQL Server stand-in on a free port with a new database file.</summary>
    public sealed class StandIn : StandInServer
    {
        readonly string file;
        public readonly string ConnectionString;

        public StandIn() : this(Path.Combine(Path.GetTempPath(), "CalrefenDB-" + Guid.NewGuid().ToString("N") + ".sqlite")) { }

        StandIn(string file) : base("SqlServer", file)
        {
            this.file = file;
            ConnectionString = "Server=127.0.0.1," + Port + ";Database=CalrefenDB;User ID=calrefen;Password=calrefen;Encrypt=False";
        }

        public override void Dispose()
        {
            base.Dispose();
            File.Delete(file);
        }
    }
}
