#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalrazo.Planner.Api.Repositorios;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    [DbContext(typeof(Contextos.ContextoPlanner))]
    [Migration("20230516124233_ValoresMultiplesDeFiltros")]
    public partial class ValoresMultiplesDeFiltros : Migration
    {
        public ValoresMultiplesDeFiltros()
        {
        }

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // PLN_FILTROS_VALORES must already exist when this runs, because the foreign key below
            // refers to it.
            migrationBuilder.CreateTable(name: "PLN_FILTROS_VALORES_OPCIONES",
                               columns: table => new
                                                 {
                                                     PlanificacionCod = table.Column<int>(type: _tipoEntero,
                                                                              nullable: false),
                                                     FiltroCod = table.Column<int>(type: _tipoEntero, nullable: false),
                                                     NOPCION = table.Column<string>(type: _tipoTextoStd10000,
                                                                    maxLength: 1000,
                                                                    nullable: false)
                                                 },
                               constraints: table =>
                                            {
                                                // The option text is part of the key, so a plan's
                                                // filter holds each option at most once. Inserting
                                                // the same option twice for one plan and filter is
                                                // rejected.
                                                table.PrimaryKey("PLN_FILTROS_VALORES_OPCIONES_PK",
                                                    x => new
                                                         {
                                                             x.PlanificacionCod, x.FiltroCod,
                                                             x.NOPCION
                                                         });
                                                // Option rows can only exist for a plan and filter
                                                // that already have a row in PLN_FILTROS_VALORES.
                                                // With Restrict, deleting that value row fails while
                                                // any of its options remain, so the options must be
                                                // deleted first.
                                                table.ForeignKey(
                                                    name:
                                                    "PLN_FILTROS_VALORES_OPCIONES_VALOR_FK",
                                                    columns:
                                                    x => new
                                                         { x.PlanificacionCod, x.FiltroCod },
                                                    principalTable: "PLN_FILTROS_VALORES",
                                                    principalColumns: new[]
                                                                      {
                                                                          "PlanificacionCod",
                                                                          "FiltroCod"
                                                                      },
                                                    onDelete: ReferentialAction.Restrict);
                                            });
        }
    }
}
