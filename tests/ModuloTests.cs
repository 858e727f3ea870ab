/*
 * Checks that the host gives each of the 14 interfaces in the abstractions namespace a scoped
 * repository, and that the Entity Framework context maps 38 entity types to tables prefixed PLN_.
 */
using Dalrazo.Planner.Api.Repositorios.Contextos;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Planner.Api.Repositorios.Tests
{
    public class ModuloTests
    {
        [Fact]
        public void RegistraElContextoYUnRepositorioPorAmbitoParaCadaContrato()
        {
            using Anfitrion anfitrion = new();
            Type[] contratos = typeof(Modulo).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.Namespace == "Dalrazo.Planner.Api.Abstracciones").ToArray();
            // The fixed count makes any added or removed interface fail here first.
            Assert.Equal(14, contratos.Length);

            using IServiceScope ambito = anfitrion.Proveedor.CreateScope();
            using IServiceScope otroAmbito = anfitrion.Proveedor.CreateScope();
            foreach (Type contrato in contratos)
            {
                object repositorio = ambito.ServiceProvider.GetRequiredService(contrato);
                // Drops the first 12 characters of the interface name, so twelve prefix characters
                // followed by Tarea must resolve to RepositorioTarea.
                Assert.Equal($"Dalrazo.Planner.Api.Repositorios.Repositorio{contrato.Name[12..]}", repositorio.GetType().FullName);
                Assert.Same(repositorio, ambito.ServiceProvider.GetRequiredService(contrato));
                // One instance within a scope but another across scopes proves scoped lifetime.
                Assert.NotSame(repositorio, otroAmbito.ServiceProvider.GetRequiredService(contrato));
            }

            var entidades = ambito.ServiceProvider.GetRequiredService<ContextoPlanner>().Model.GetEntityTypes().ToList();
            Assert.Equal(38, entidades.Count);
            Assert.All(entidades, e => Assert.StartsWith("PLN_", e.GetTableName()));
        }
    }
}
