#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1062 // Validate arguments of public methods

namespace Dalrazo.Planner.Api.Repositorios.Migrations;
/// <inheritdoc />
public partial class FiltrosDeEmpresa : Migration {
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder) {
        _ = migrationBuilder.CreateTable(
            name: "PLN_EMPRESAS_FILTROS",
            columns: table => new {
                EmpresaCod = table.Column<decimal>(type: "decimal(2,0)", nullable: false),
                FiltroCod = table.Column<decimal>(type: "numeric(5,0)", nullable: false)
            },
            constraints: table => {
                // A company can hold a given filter at most once. decimal(2,0) limits company
                // codes to 99.
                _ = table.PrimaryKey("PLN_EMPRESAS_FILTROS_PK", x => new { x.EmpresaCod, x.FiltroCod });
                _ = table.ForeignKey(
                    name: "PLN_EMPRESAS_FILTROS_EMPRESA_FK",
                    column: x => x.EmpresaCod,
                    principalTable: "GenEmpresas",
                    principalColumn: "EMPRESA_COD",
                    onDelete: ReferentialAction.Cascade);
                _ = table.ForeignKey(
                    name: "PLN_EMPRESAS_FILTROS_FILTRO_FK",
                    column: x => x.FiltroCod,
                    principalTable: "PLN_FILTROS",
                    principalColumn: "FiltroCod",
                    onDelete: ReferentialAction.Cascade);
            });

        // This is created after PLN_EMPRESAS_FILTROS because its foreign key refers to that
        // table's composite key.
        _ = migrationBuilder.CreateTable(
            name: "PLN_EMPRESAS_FILTROS_OPCIONES",
            columns: table => new {
                EmpresaCod = table.Column<decimal>(type: "decimal(2,0)", nullable: false),
                FiltroCod = table.Column<decimal>(type: "numeric(5,0)", nullable: false),
                NOPCION = table.Column<decimal>(type: "numeric(4,0)", nullable: false)
            },
            constraints: table => {
                // Option numbers are numeric(4,0), at most 9999, and unique only within one
                // company and filter.
                _ = table.PrimaryKey("PLN_EMPRESAS_FILTROS_OPCIONES_PK", x => new { x.EmpresaCod, x.FiltroCod, x.NOPCION });
                _ = table.ForeignKey(
                    name: "PLN_EMPRESAS_FILTROS_OPCIONES_FILTROOPCION_FK",
                    columns: x => new { x.EmpresaCod, x.FiltroCod },
                    principalTable: "PLN_EMPRESAS_FILTROS",
                    principalColumns: new[] { "EmpresaCod", "FiltroCod" },
                    onDelete: ReferentialAction.Cascade);
            });

        // This table must be created last because its foreign keys refer to both option and filter
        // field tables.
        _ = migrationBuilder.CreateTable(
            name: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS",
            columns: table => new {
                EmpresaCod = table.Column<decimal>(type: "decimal(2,0)", nullable: false),
                FiltroCod = table.Column<decimal>(type: "numeric(5,0)", nullable: false),
                NOPCION = table.Column<decimal>(type: "numeric(4,0)", nullable: false),
                NCampo = table.Column<string>(type: "char(30)", unicode: false, fixedLength: true, maxLength: 30, nullable: false)
            },
            constraints: table => {
                // Each field can be listed once per option. NCampo is char(30), so shorter names
                // are stored padded with blanks to 30 characters.
                _ = table.PrimaryKey("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_PK", x => new { x.EmpresaCod, x.FiltroCod, x.NOPCION, x.NCampo });
                // The field must exist in the filter's own field list for the same FiltroCod;
                // EmpresaCod is not part of this key, so every company picks from the same field
                // list for a filter.
                _ = table.ForeignKey(
                    name: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_CAMPO_FK",
                    columns: x => new { x.FiltroCod, x.NCampo },
                    principalTable: "PLN_FILTROS_CAMPOS",
                    principalColumns: new[] { "FiltroCod", "NCAMPO" },
                    onDelete: ReferentialAction.Cascade);
                // This link to the owning option cascades, so deleting an option, or its filter or
                // company higher up the chain, also deletes every field row under it.
                _ = table.ForeignKey(
                    name: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK",
                    columns: x => new { x.EmpresaCod, x.FiltroCod, x.NOPCION },
                    principalTable: "PLN_EMPRESAS_FILTROS_OPCIONES",
                    principalColumns: new[] { "EmpresaCod", "FiltroCod", "NOPCION" },
                    onDelete: ReferentialAction.Cascade);
            });
    }
}
