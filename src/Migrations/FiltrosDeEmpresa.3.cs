using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{

    using global::System;

    using global::Microsoft.EntityFrameworkCore.Infrastructure;

    using global::Microsoft.EntityFrameworkCore.Migrations;

    using global::Dalrazo.Planner.Api.Repositorios.Contextos;



    /// <inheritdoc />

    [DbContext(typeof(ContextoPlanner))]
    [Migration("20230510141846_FiltrosDeEmpresa")]
    public partial class FiltrosDeEmpresa : Migration



    {

        /// <inheritdoc />

        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // Creates the option table; each company and filter pair can hold several numbered
            // options. Only Up is shown, so this migration defines no reversal here.
            migrationBuilder.CreateTable(
                name: "PLN_EMPRESAS_FILTROS_OPCIONES",
                columns: table => new
                {
                    EmpresaCod = table.Column<string>(type: "NVARCHAR2(8)", maxLength: 8, nullable: false),
                    FiltroCod = table.Column<string>(type: "NVARCHAR2(3)", maxLength: 3, nullable: false),
                    NOPCION = table.Column<decimal>(type: "NUMBER(2,0)", nullable: false)
                },
                constraints: table =>
                {
                    // Composite key means one option number appears at most once per company and
                    // filter; NUMBER(2,0) limits it to two digits, so -99 to 99.
                    table.PrimaryKey("PLN_EMPRESAS_FILTROS_OPCIONES_PK", x => new { x.EmpresaCod, x.FiltroCod, x.NOPCION });
                    // Cascade: deleting a company in PLN_EMPRESAS removes its option rows with it.
                    table.ForeignKey(
                        name: "PLN_EMPRESAS_FILTROS_OPCIONES_EMPRESA_FK",
                        column: x => x.EmpresaCod,
                        principalTable: "PLN_EMPRESAS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                    // Cascade: deleting a filter in PLN_FILTROS also removes its option rows for
                    // every company.
                    table.ForeignKey(
                        name: "PLN_EMPRESAS_FILTROS_OPCIONES_FILTRO_FK",
                        column: x => x.FiltroCod,
                        principalTable: "PLN_FILTROS",
                        principalColumn: "COD",
                        onDelete: ReferentialAction.Cascade);
                });



        }



    }

}
