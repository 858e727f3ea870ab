#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <inheritdoc />
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The plan-to-scenario link is removed first because scenarios and plans reference
            // each other, so neither table could be dropped while this key exists.
            migrationBuilder.DropForeignKey(
                name: "PLN_PLANIFICACIONES_ESCENARIOAPLICADO_FK",
                table: "PLN_PLANIFICACIONES");

            // Tables are dropped child-first: each table here must go before any table it holds a
            // foreign key to, so reordering these calls can fail on a referential constraint.
            migrationBuilder.DropTable(
                name: "PLN_ACTIVIDADES_CARGAS");

            migrationBuilder.DropTable(
                name: "PLN_ACTIVIDADES_RECURSOS");

            migrationBuilder.DropTable(
                name: "PLN_ACTIVIDADES_SUBTAREAS");

            migrationBuilder.DropTable(
                name: "PLN_AVISOS");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_OPCIONES_CAMPOS");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_VALORES_CAMPOS");

            migrationBuilder.DropTable(
                name: "PLN_GRUPOS_RECURSOS");

            migrationBuilder.DropTable(
                name: "PLN_GRUPOS_TAREAS");

            migrationBuilder.DropTable(
                name: "PLN_MOVIMIENTOS");

            migrationBuilder.DropTable(
                name: "PLN_RECURSOS_CAPACIDADES");

            migrationBuilder.DropTable(
                name: "PLN_SUBTAREAS_OMISIONES");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS_CONSUMOS");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS_DEPENDENCIASS");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS_PRODUCTOS");

            migrationBuilder.DropTable(
                name: "PLN_USUARIOS_EMPRESAS");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS_RECURSOS_OPCIONES");

            // Activities go only after their loads, resources and subtasks link tables above are
            // gone.
            migrationBuilder.DropTable(
                name: "PLN_ACTIVIDADES");

            migrationBuilder.DropTable(
                name: "PLN_TAREAS_SUBTAREAS");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_OPCIONES");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_VALORES");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS_CAMPOS");

            migrationBuilder.DropTable(
                name: "PLN_GRUPOS");

            migrationBuilder.DropTable(
                name: "PLN_ARTICULOS");

            migrationBuilder.DropTable(
                name: "PLN_USUARIOS");

            // Task resources follow their options table, dropped just above, which references
            // them.
            migrationBuilder.DropTable(
                name: "PLN_TAREAS_RECURSOS");

            migrationBuilder.DropTable(
                name: "PLN_SUBTAREAS");

            migrationBuilder.DropTable(
                name: "PLN_FILTROS");

            migrationBuilder.DropTable(
                name: "PLN_RECURSOS");

            // Tasks are dropped after every consumption, dependency, product, group and subtask
            // table that points at them.
            migrationBuilder.DropTable(
                name: "PLN_TAREAS");

            migrationBuilder.DropTable(
                name: "PLN_CATEGORIAS");

            // Scenarios can be dropped before plans only because the scenario key on plans was
            // removed at the start.
            migrationBuilder.DropTable(
                name: "PLN_ESCENARIOS");

            migrationBuilder.DropTable(
                name: "PLN_PLANIFICACIONES");

            // Companies come after the user-company link and plans, both dropped earlier.
            migrationBuilder.DropTable(
                name: "PLN_EMPRESAS");

            migrationBuilder.DropTable(
                name: "PLN_CONFIGURACIONES");
        }
    }
}
