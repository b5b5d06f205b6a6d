/*
 * Builds a Windows-service host that registers a MySQL-backed EF Core context and the Worker
 * hosted service, then blocks in Run until shutdown.
 */
using laboratorieService;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Hosting;

class Program
{
    static void Main(string[] args)
    {
        var builder = Host.CreateDefaultBuilder(args)
            .UseWindowsService(options =>
            {
                options.ServiceName = "laboratorieService";
            })
            .ConfigureServices((context, services) =>
            {
                var connectionString = "server=localhost;port=3306;database=labsystem;uid=root;pwd=YOUR_PASSWORD;";
                // AutoDetect runs inside the options callback, so the server must be reachable
                // whenever a context is created.
                services.AddDbContext<dataBaseClase>(option =>
                    option.UseMySql(connectionString, ServerVersion.AutoDetect(connectionString)));

                services.AddHostedService<Worker>();
            });

        var host = builder.Build();
        host.Run();
    }
}
