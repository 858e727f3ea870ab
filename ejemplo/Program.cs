/*
 * Runs the module against a real SQLite file. The path in the first argument becomes the "Datos"
 * connection string of an in-memory configuration, and Modulo registers its services through
 * ProveedorDeOpcionesDeInyeccion. A scope then supplies ContextoPlanner. The program lists the
 * pending migrations before Migrate applies them, prints the model's table names sorted, and
 * resolves each interface in the Abstracciones namespace of Modulo's assembly to print the class
 * behind it.
 */
using Dalrazo.Inyecciones.Configuraciones;
using Dalrazo.Planner.Api.Repositorios;
using Dalrazo.Planner.Api.Repositorios.Contextos;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Planner.Api.Repositorios.Ejemplo
{
    /// <summary>
    /// Does the host's part: registers the module on the SQLite file named on the command line,
    /// migrates that file, then shows what it registered.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] p_argumentos)
        {
            // With no argument, p_argumentos[0] throws IndexOutOfRangeException before anything is
            // built.
            IConfiguration configuracion = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string?> { ["ConnectionStrings:Datos"] = $"Data Source={p_argumentos[0]}" })
                .Build();
            ServiceCollection servicios = new();
            new Modulo().ConfiguraServicios(new ProveedorDeOpcionesDeInyeccion(servicios, configuracion), configuracion, "Development");

            using ServiceProvider proveedor = servicios.BuildServiceProvider();
            using IServiceScope ambito = proveedor.CreateScope();
            ContextoPlanner contexto = ambito.ServiceProvider.GetRequiredService<ContextoPlanner>();
            // The list is taken before Migrate because afterwards nothing would be pending.
            List<string> pendientes = contexto.Database.GetPendingMigrations().ToList();
            contexto.Database.Migrate();
            Console.WriteLine($"Migraciones aplicadas: {pendientes.Count}");
            foreach (string migracion in pendientes)
                Console.WriteLine($"Aplicada: {migracion}");
            foreach (var tabla in contexto.Model.GetEntityTypes().Select(e => e.GetTableName()).Order())
                Console.WriteLine($"Tabla: {tabla}");
            // GetRequiredService throws for an unregistered contract, so the run stops at the
            // first missing one.
            foreach (Type contrato in typeof(Modulo).Assembly.GetTypes().Where(t => t.IsInterface && t.Namespace == "Dalrazo.Planner.Api.Abstracciones"))
                Console.WriteLine($"{contrato.Name} -> {ambito.ServiceProvider.GetRequiredService(contrato).GetType().Name}");
        }
    }
}
