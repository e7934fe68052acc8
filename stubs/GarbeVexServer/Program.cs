// Stand-in for the GarbeVex services, a server that can't be had here (see README.md, "Stand-ins").
// It answers the SOAP 1.2 / WS-Addressing 1.0 messages that the generated clients of
// GarbeVex.Mobile.Managers send to https://<host>.example:8006/GarbeVex/Services/<Service>/, for every
// operation of their service contracts, doing the work on data it keeps in memory, seeded from
// seed.json beside it. setup-host.sh points the clients' host names here and makes its certificate.
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace GarbeVexServer
{
    public static class Program
    {
        public const int Port = 8006;

        public static void Main(string[] args) => Build(args).Run();

        public static WebApplication Build(string[] args)
        {
            string dir = Environment.GetEnvironmentVariable("GARBEVEX_CERT_DIR")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".garbevex-standin");
            var certificate = X509Certificate2.CreateFromPemFile(Path.Combine(dir, "server.crt"), Path.Combine(dir, "server.key"));
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, Port, l => l.UseHttps(certificate)));
            builder.Services.AddSingleton(Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json")));
            var app = builder.Build();
            var store = app.Services.GetRequiredService<Store>();
            var dispatcher = new SoapDispatcher(store);
            app.MapPost("/GarbeVex/Services/{service}/", (HttpContext context, string service) => dispatcher.Handle(context, service));
            app.MapGet("/GarbeVex/Photos/{name}", (string name) =>
            {
                lock (store.Lock) return store.Photos.TryGetValue(name, out byte[] photo) ? Results.Bytes(photo, "image/jpeg") : Results.NotFound();
            });
            return app;
        }
    }
}
