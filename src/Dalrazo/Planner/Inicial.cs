using Microsoft.EntityFrameworkCore.Migrations;
using MySql.EntityFrameworkCore.Metadata;
#nullable disable
namespace Dalrazo.Planner
.Api.Repositorios.Migrations;
public partial class Inicial : Migration
{
protected override void Up(MigrationBuilder migrationBuilder)
{
migrationBuilder.CreateTable(
name: "PLN_FILTROS_OPCIONES_CAMPOS",
columns: table => new
{
FiltroCod = table.Column<string>(type: "varchar(100)", nullable: false)
.Annotation("MySQL:Charset", "utf8"),
NOPCION = table.Column<string>(type: "varchar(100)", nullable: false)
.Annotation("MySQL:Charset", "utf8"),
NCampo = table.Column<string>(type: "varchar(100)", nullable: false)
.Annotation("MySQL:Charset", "utf8")
},
constraints: table =>
{
// The key spans all three columns, so one option may link to many fields and the same pair can't
// be stored twice; every column is required.
table.PrimaryKey("PLN_FILTROS_OPCIONES_CAMPOS_PK", x => new { x.FiltroCod, x.NOPCION, x.NCampo });
// Both foreign keys share FiltroCod, so an option can only link to a field of its own filter.
table.ForeignKey(
name: "PLN_FILTROS_OPCIONES_CAMPOS_CAMPO_FK",
columns: x => new { x.FiltroCod, x.NCampo },
principalTable: "PLN_FILTROS_CAMPOS",
principalColumns: new[] { "FiltroCod", "NCAMPO" },
onDelete: ReferentialAction.Cascade);
// Deleting the option or the field removes its links here.
table.ForeignKey(
name: "PLN_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK",
columns: x => new { x.FiltroCod, x.NOPCION },
principalTable: "PLN_FILTROS_OPCIONES",
principalColumns: new[] { "FiltroCod", "NOPCION" },
onDelete: ReferentialAction.Cascade);
})
.Annotation("MySQL:Charset", "utf8");
}


}
