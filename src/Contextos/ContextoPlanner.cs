/*
 * An Entity Framework Core context over the planner model. After the base model setup, it checks
 * the provider name. When the name is exactly the SQLite provider, it walks every registered
 * entity type and remaps two kinds of property: each `decimal` property is stored as a `double`,
 * and each `DateTimeOffset` property as a binary long. Any other provider keeps the base mapping
 * unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.Extensions.Configuration;
using Dalrazo.EF.Servicios;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos
{
    /// <summary>
    /// Contexto de la base de datos
    /// </summary>
    public class ContextoPlanner : ContextoBd<ContextoPlanner>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p_opciones">Opciones</param>
        /// <param name="p_configuradores">Configuradores</param>
        public ContextoPlanner(DbContextOptions<ContextoPlanner> p_opciones
            , IEnumerable<IConfiguradorDeContextoBd<ContextoPlanner>> p_configuradores)
            : base(p_opciones, p_configuradores) { }

        /// <inheritdoc />
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // This runs before the loop so that entity types added by the base setup are already
            // in the model the loop walks. Types added after it keep the default mapping.
            base.OnModelCreating(modelBuilder);

            //Configurar los decimales y fechas según el proveedor
            string proveedor = Database.ProviderName;

            //SQLite tiene configuraciones distintas para los decimales y las fechas, hay que convertirlos
            if (proveedor == "Microsoft.EntityFrameworkCore.Sqlite")
                foreach (IMutableEntityType entidad in modelBuilder.Model.GetEntityTypes()) {
                    // The match is on the exact type, so `decimal?` properties are not converted.
                    var cadaDecimal = entidad.ClrType.GetProperties()
                                        .Where(p => p.PropertyType == typeof(decimal));
                    var cadaFecha = entidad.ClrType.GetProperties()
                                        .Where(p => p.PropertyType == typeof(DateTimeOffset));
                    // Values are stored as `REAL`. Digits beyond what a `double` can hold are lost
                    // on the round trip.
                    foreach (var cadaPropiedad in cadaDecimal)
                        modelBuilder.Entity(entidad.Name).Property(cadaPropiedad.Name)
                            .HasConversion<double>();
                    // Each value is stored as a long integer that keeps the offset.
                    foreach (var cadaPropiedad in cadaFecha)
                        modelBuilder.Entity(entidad.Name).Property(cadaPropiedad.Name)
                            .HasConversion(new DateTimeOffsetToBinaryConverter());
                }
        }
    }
}
