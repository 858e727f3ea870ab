using Dalrazo.Inyecciones.Configuraciones;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Planner.Api.Repositorios.Tests
{
    /// <summary>
    /// The host's part, as the example does it: the module registered through Modulo on a new
    /// SQLite file of its own, removed on Dispose.
    /// </summary>
    public sealed class Anfitrion : IDisposable
    {
        public string Fichero { get; } = Path.Combine(Path.GetTempPath(), $"planner-{Guid.NewGuid():N}.db");

        public ServiceProvider Proveedor { get; }

        public Anfitrion()
        {
            IConfiguration configuracion = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string?> { ["ConnectionStrings:Datos"] = $"Data Source={Fichero};Pooling=false" })
                .Build();
            ServiceCollection servicios = new();
            new Modulo().ConfiguraServicios(new ProveedorDeOpcionesDeInyeccion(servicios, configuracion), configuracion, "Test");
            Proveedor = servicios.BuildServiceProvider();
        }

        public void Dispose()
        {
            Proveedor.Dispose();
            File.Delete(Fichero);
        }
    }
}
