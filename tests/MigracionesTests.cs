using System.Data.Common;
using Dalrazo.Planner.Api.Repositorios.Contextos;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Planner.Api.Repositorios.Tests
{
    public class MigracionesTests
    {
        /// <summary>
        /// The expected migration IDs in applied order; Assert.Equal compares order as well, so a
        /// new migration must be appended here.
        /// </summary>
        private static readonly string[] cadena =
        [
            "20230504121622_Inicial", "20230504132609_TipoRecursoTarea", "20230504133326_QuitarReferenciasDeRecurso",
            "20230510141846_FiltrosDeEmpresa", "20230516124233_ValoresMultiplesDeFiltros",
            "20230522143449_InicioMaxYFinMinDeActividad", "20231006091533_PlazoNullable", "20240925094405_AjustesPorNullables"
        ];

        [Fact]
        public void MigrarUnFicheroVacioDejaElEsquemaDelModeloYVolverAtrasLoQuita()
        {
            using Anfitrion migrado = new();
            using Anfitrion creado = new();
            using IServiceScope ambito = migrado.Proveedor.CreateScope();
            using IServiceScope otroAmbito = creado.Proveedor.CreateScope();
            ContextoPlanner contexto = ambito.ServiceProvider.GetRequiredService<ContextoPlanner>();
            ContextoPlanner referencia = otroAmbito.ServiceProvider.GetRequiredService<ContextoPlanner>();

            contexto.Database.Migrate();
            // EnsureCreated builds the schema from the model alone, without the migrations, which
            // makes it the reference.
            referencia.Database.EnsureCreated();

            Assert.Equal(cadena, contexto.Database.GetAppliedMigrations());
            Assert.Empty(contexto.Database.GetPendingMigrations());
            Assert.Equal(Esquema(referencia), Esquema(contexto));
            // Counts only the "tabla" lines, so adding or removing a PLN_ table changes 38.
            Assert.Equal(38, Esquema(contexto).Count(l => l.StartsWith("tabla ")));

            // Migrating to InitialDatabase runs each migration's Down; afterwards no PLN_ table
            // may remain.
            contexto.GetService<IMigrator>().Migrate(Migration.InitialDatabase);
            Assert.Empty(contexto.Database.GetAppliedMigrations());
            Assert.DoesNotContain(Esquema(contexto), l => l.StartsWith("tabla "));
        }

        [Fact]
        public void ElModeloDeLosConfiguradoresEsElDeLaInstantanea()
        {
            using Anfitrion anfitrion = new();
            using IServiceScope ambito = anfitrion.Proveedor.CreateScope();

            // Only compares the model with the snapshot; it needs no migrated file.
            Assert.False(ambito.ServiceProvider.GetRequiredService<ContextoPlanner>().Database.HasPendingModelChanges());
        }

        /// <summary>
        /// Each PLN_ table, its columns with type, nullability and key position, its foreign keys
        /// with their delete rules and its indexes with their uniqueness, one line each, sorted.
        /// </summary>
        private static List<string> Esquema(DbContext p_contexto)
        {
            DbConnection conexion = p_contexto.Database.GetDbConnection();
            // Keeps one connection open for all the Filas commands; the finally block closes it
            // even when a query throws.
            p_contexto.Database.OpenConnection();
            try
            {
                List<string> lineas = [];
                foreach (string tabla in Filas(conexion, "SELECT name FROM sqlite_master WHERE type = 'table' AND name LIKE 'PLN_%'").Select(f => f[0]))
                {
                    lineas.Add($"tabla {tabla}");
                    // One line per column: name, declared type, notnull as 0 or 1, and pk as its
                    // 1-based position in the primary key or 0, e.g. "columna PLN_X.Cod TEXT 1 1".
                    lineas.AddRange(Filas(conexion, $"SELECT name, type, \"notnull\", pk FROM pragma_table_info('{tabla}')")
                        .Select(f => $"columna {tabla}.{string.Join(" ", f)}"));
                    lineas.AddRange(Filas(conexion, $"SELECT id, \"table\", \"from\", \"to\", on_delete FROM pragma_foreign_key_list('{tabla}') ORDER BY id, seq")
                        .GroupBy(f => f[0])
                        .Select(g => $"fk {tabla}({string.Join(",", g.Select(f => f[2]))}) -> {g.First()[1]}({string.Join(",", g.Select(f => f[3]))}) {g.First()[4]}"));
                    // Joining index_info gives one row per indexed column, ordered by seqno;
                    // grouping by index name lists its columns in key order, and unico is 0 or 1.
                    lineas.AddRange(Filas(conexion, $"SELECT i.name, i.\"unique\", c.name FROM pragma_index_list('{tabla}') i JOIN pragma_index_info(i.name) c ORDER BY i.name, c.seqno")
                        .GroupBy(f => f[0])
                        .Select(g => $"indice {tabla} {g.Key} unico={g.First()[1]} ({string.Join(",", g.Select(f => f[2]))})"));
                }
                // An ordinal sort removes any dependence on the order in which migrations or
                // EnsureCreated created the tables, and on culture; the lines end up grouped by
                // kind through their prefixes.
                lineas.Sort(StringComparer.Ordinal);
                return lineas;
            }
            finally
            {
                p_contexto.Database.CloseConnection();
            }
        }

        private static List<string[]> Filas(DbConnection p_conexion, string p_consulta)
        {
            using DbCommand comando = p_conexion.CreateCommand();
            comando.CommandText = p_consulta;
            using DbDataReader lector = comando.ExecuteReader();
            List<string[]> filas = [];
            while (lector.Read())
                filas.Add(Enumerable.Range(0, lector.FieldCount).Select(i => Convert.ToString(lector.GetValue(i)) ?? "").ToArray());
            return filas;
        }
    }
}
