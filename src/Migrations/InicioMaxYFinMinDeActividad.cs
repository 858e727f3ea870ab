/*
 * Adds the nullable date columns FINMIN and INICIOMAX to PLN_ACTIVIDADES, and removes them on
 * rollback. The model snapshot maps them to Actividad's FinMin and InicioMax, next to the existing
 * FINMAX and INICIOMIN.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <summary>
    /// Migración 
    /// </summary>
    public partial class InicioMaxYFinMinDeActividad : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing activity rows need no default value. Stored as TEXT, like
            // every other DateTime column in the model.
            migrationBuilder.AddColumn<DateTime>(
                name: "FINMIN",
                table: "PLN_ACTIVIDADES",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "INICIOMAX",
                table: "PLN_ACTIVIDADES",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback drops exactly the two columns Up added, so any values stored in them are
            // lost.
            migrationBuilder.DropColumn(
                name: "FINMIN",
                table: "PLN_ACTIVIDADES");

            migrationBuilder.DropColumn(
                name: "INICIOMAX",
                table: "PLN_ACTIVIDADES");
        }
    }
}
