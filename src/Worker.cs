using Microsoft.Win32;

namespace laboratorieService;

/// <summary>
/// Prepares the database and the demo's start date, then serves the front end over the WebSocket
/// until the host stops.
/// </summary>
public class Worker : BackgroundService
{
    private readonly IServiceScopeFactory _scopeFactory;

    public Worker(IServiceScopeFactory scopeFactory)
    {
        _scopeFactory = scopeFactory;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        using (var scope = _scopeFactory.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<dataBaseClase>();
            db.Database.EnsureCreated();

            if (!db.Lab_Menus.Any())
            {
                var defaults = new menusRolesDefaulClase();
                defaults.AddMenus();
                // One save per menu keeps the ids in list order, which menu_parent relies on.
                foreach (var menu in defaults.Lab_menus!)
                {
                    db.Lab_Menus.Add(menu);
                    db.SaveChanges();
                }
                db.Lab_Views.AddRange(defaults.Lab_Views!);
                db.SaveChanges();
            }
        }

        RegistryKey Claves = Registry.CurrentUser;
        RegistryKey Sofware = estatusClase.WebSocketRegistry(Claves, "Software");
        RegistryKey Web = estatusClase.WebSocketRegistry(Sofware, "WebSocket");
        if (Web.GetValue("cUserFecha") is null)
        {
            estatusClase.WebSocketRegistry(Web, "cUserFecha", DateTime.Now).Close();
        }
        Web.Close();
        Sofware.Close();

        var socket = new socketClace();
        await socket.state(stoppingToken);
        await Task.Delay(Timeout.Infinite, stoppingToken);
    }
}
