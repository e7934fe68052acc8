using GarbeVexServer;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace MelvoZa.Tests
{
    /// <summary>Runs the stand-in GarbeVex server in this process for the tests (the hosts and certificate
    /// setting of stubs/GarbeVexServer/setup-host.sh must be made first).</summary>
    public class ServerFixture : IDisposable
    {
        readonly WebApplication app;
        public Store Store { get; }

        public ServerFixture()
        {
            app = Program.Build(Array.Empty<string>());
            Store = app.Services.GetService(typeof(Store)) as Store;
            app.StartAsync().GetAwaiter().GetResult();
        }

        public void Dispose() => app.StopAsync().GetAwaiter().GetResult();
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
