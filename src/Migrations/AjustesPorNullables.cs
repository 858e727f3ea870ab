/*
 * Changes the planner's SQLite schema (TEXT, INTEGER and REAL column types) forward and back
 * through EF Core's migration API. Up first drops twelve foreign keys. It then renames four
 * columns, relaxes six text columns to allow NULL, adds two nullable columns and creates
 * PLN_AJUSTES_USUARIOS with an index for the new user column. Last, it re-adds the twelve keys
 * with new delete actions and adds a thirteenth key from users to a default company. Down drops
 * all thirteen keys, removes what Up added, puts names and NOT NULL rules back, and restores the
 * twelve keys with Restrict. BuildTargetModel records the full entity model as it stands after Up.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <summary>
    /// DbContext ties this migration to ContextoPlanner. EF sorts migrations by the id string in
    /// Migration and records applied ids in its history table. Changing the id makes EF treat this
    /// as a different migration that has not been applied yet.
    /// </summary>
    [DbContext(typeof(ContextoPlanner))]
    [Migration("20240925094405_AjustesPorNullables")]
    public class AjustesPorNullables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each key Up changes is dropped here and re-created under the same name at the end of
            // Up, because the migration API has no operation that alters a foreign key's delete
            // action. The twelve drops pair one-to-one with the first twelve AddForeignKey calls
            // below. Keep both lists in step when either changes.
            migrationBuilder.DropForeignKey(
                name: "PLN_ACTIVIDADES_RECURSOS_OPCION_FK",
                table: "PLN_ACTIVIDADES_RECURSOS");

            // Unlike the other eleven, this key comes back with Cascade rather than NoAction.
            migrationBuilder.DropForeignKey(
                name: "PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_ACTIVIDADES_SUBTAREAS");

            migrationBuilder.DropForeignKey(
                name: "PLN_EMPRESAS_CONFIGURACION_FK",
                table: "PLN_EMPRESAS");

            migrationBuilder.DropForeignKey(
                name: "PLN_FILTROS_VALORES_FILTRO_FK",
                table: "PLN_FILTROS_VALORES");

            migrationBuilder.DropForeignKey(
                name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_CAMPO_FK",
                table: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS");

            migrationBuilder.DropForeignKey(
                name: "PLN_GRUPOS_CATEGORIA_FK",
                table: "PLN_GRUPOS");

            migrationBuilder.DropForeignKey(
                name: "PLN_RECURSOS_CATEGORIA_FK",
                table: "PLN_RECURSOS");

            migrationBuilder.DropForeignKey(
                name: "PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK",
                table: "PLN_SUBTAREAS_OMISIONES");

            // This drop and the three before it remove the four keys that point at PLN_CATEGORIAS.
            // All four come back with NoAction.
            migrationBuilder.DropForeignKey(
                name: "PLN_TAREAS_CATEGORIA_FK",
                table: "PLN_TAREAS");

            migrationBuilder.DropForeignKey(
                name: "PLN_TAREAS_CONSUMOS_ARTICULO_FK",
                table: "PLN_TAREAS_CONSUMOS");

            migrationBuilder.DropForeignKey(
                name: "PLN_TAREAS_PRODUCTOS_ARTICULO_FK",
                table: "PLN_TAREAS_PRODUCTOS");

            migrationBuilder.DropForeignKey(
                name: "PLN_TAREAS_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_TAREAS_SUBTAREAS");

            // The renames run before the AlterColumn calls, because those calls address columns by
            // their new names. The ETIQUETA change on PLN_FILTROS below depends on this. A rename
            // keeps the column's stored values.
            migrationBuilder.RenameColumn(
                name: "Tipo",
                table: "PLN_TAREAS_RECURSOS",
                newName: "TIPO");

            // Only the principal column is renamed. PLN_FILTROS_VALORES_OPCIONES_CAMPOS keeps its
            // NOpcion column. Its key into this table pairs columns by position, so
            // (PlanificacionCod, FiltroCod, NOpcion) still lines up with (PlanificacionCod,
            // FiltroCod, NVALOR).
            migrationBuilder.RenameColumn(
                name: "NOPCION",
                table: "PLN_FILTROS_VALORES_OPCIONES",
                newName: "NVALOR");

            // Only the letter case changes. The step still has to run before the nullability
            // change on PLN_FILTROS.ETIQUETA further down, which names the column in upper case.
            migrationBuilder.RenameColumn(
                name: "Etiqueta",
                table: "PLN_FILTROS",
                newName: "ETIQUETA");

            // Existing values stay in place under the new name. The target model reads this column
            // as the int property Filtro.TipoValores.
            migrationBuilder.RenameColumn(
                name: "LIBRE",
                table: "PLN_FILTROS",
                newName: "TIPOVALORES");

            // The column is nullable, so existing rows in PLN_USUARIOS need no value. This also
            // lets the SetNull key added at the end of Up clear it. The name is spelled in mixed
            // case because Usuario maps this property without HasColumnName.
            migrationBuilder.AddColumn<string>(
                name: "EmpresaPredeterminadaCod",
                table: "PLN_USUARIOS",
                type: "TEXT",
                nullable: true);

            // Drops the NOT NULL rule and keeps the 40-character length. The old* arguments
            // describe the column as it is now, so the provider can build the new definition.
            // SQLite cannot alter a column in place, so EF's SQLite provider carries this out by
            // rebuilding the table and copying its rows.
            migrationBuilder.AlterColumn<string>(
                name: "DESCRIPCION",
                table: "PLN_RECURSOS",
                type: "TEXT",
                maxLength: 40,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldMaxLength: 40);

            // This is the first of three VALOR columns made nullable; the others are in
            // PLN_FILTROS_OPCIONES_CAMPOS and PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS. Each matches a
            // Valor property with no IsRequired in the target model.
            migrationBuilder.AlterColumn<string>(
                name: "VALOR",
                table: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT");

            migrationBuilder.AlterColumn<string>(
                name: "VALOR",
                table: "PLN_FILTROS_OPCIONES_CAMPOS",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT");

            // Matches FiltroCampo.Etiqueta in the target model, which has no IsRequired. A field
            // can now be stored without a label.
            migrationBuilder.AlterColumn<string>(
                name: "ETIQUETA",
                table: "PLN_FILTROS_CAMPOS",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT");

            // Addresses the column by the upper-case name that the rename above gave it. The two
            // steps have to stay in this order.
            migrationBuilder.AlterColumn<string>(
                name: "ETIQUETA",
                table: "PLN_FILTROS",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT");

            // Added as nullable with no default, so every filter that already exists gets NULL
            // here. The target model maps Filtro.EtiquetaSeccion to this column.
            migrationBuilder.AddColumn<string>(
                name: "ETIQUETASECCION",
                table: "PLN_FILTROS",
                type: "TEXT",
                nullable: true);

            // The third VALOR column made nullable. It matches EmpresaFiltroOpcionCampo.Valor in
            // the target model.
            migrationBuilder.AlterColumn<string>(
                name: "VALOR",
                table: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT");

            // The composite key lets one USUARIOCOD hold many rows, one per COD. Inserting the
            // same (USUARIOCOD, COD) pair twice violates the key. Neither this call nor the target
            // model declares a foreign key, so USUARIOCOD is not checked against PLN_USUARIOS.
            migrationBuilder.CreateTable(
                name: "PLN_AJUSTES_USUARIOS",
                columns: table => new
                {
                    USUARIOCOD = table.Column<string>(type: "TEXT", nullable: false),
                    COD = table.Column<string>(type: "TEXT", nullable: false),
                    DATOS = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PLN_AJUSTES_USUARIOS_PK", x => new { x.USUARIOCOD, x.COD });
                });

            // The index name follows EF's IX_<table>_<column> pattern, which the HasIndex on
            // EmpresaPredeterminadaCod in BuildTargetModel reproduces. Down drops the index by
            // this exact name.
            migrationBuilder.CreateIndex(
                name: "IX_PLN_USUARIOS_EmpresaPredeterminadaCod",
                table: "PLN_USUARIOS",
                column: "EmpresaPredeterminadaCod");

            // From here the twelve dropped keys are re-created. With onDelete omitted,
            // AddForeignKey uses ReferentialAction.NoAction, which matches DeleteBehavior.NoAction
            // on the same constraints in BuildTargetModel. The dependent columns keep
            // property-name casing (TareaCod, NRecurso, NOpcion) because ActividadRecurso maps
            // them without HasColumnName. The principal's NOPCION comes from HasColumnName on
            // TareaRecursoOpcion.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_RECURSOS_OPCION_FK",
                table: "PLN_ACTIVIDADES_RECURSOS",
                columns: new[] { "TareaCod", "NRecurso", "NOpcion" },
                principalTable: "PLN_TAREAS_RECURSOS_OPCIONES",
                principalColumns: new[] { "TareaCod", "NRecurso", "NOPCION" });

            // The only re-created key that gains Cascade. Deleting a PLN_TAREAS_SUBTAREAS row now
            // deletes every PLN_ACTIVIDADES_SUBTAREAS row that references its (TareaCod,
            // SubtareaCod) pair.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_ACTIVIDADES_SUBTAREAS",
                columns: new[] { "TareaCod", "SubtareaCod" },
                principalTable: "PLN_TAREAS_SUBTAREAS",
                principalColumns: new[] { "TareaCod", "SubtareaCod" },
                onDelete: ReferentialAction.Cascade);

            // With NoAction, a configuration cannot be deleted while any company still refers to
            // it.
            migrationBuilder.AddForeignKey(
                name: "PLN_EMPRESAS_CONFIGURACION_FK",
                table: "PLN_EMPRESAS",
                column: "ConfiguracionCod",
                principalTable: "PLN_CONFIGURACIONES",
                principalColumn: "COD");

            // A filter cannot be deleted while any PLN_FILTROS_VALORES row refers to it.
            migrationBuilder.AddForeignKey(
                name: "PLN_FILTROS_VALORES_FILTRO_FK",
                table: "PLN_FILTROS_VALORES",
                column: "FiltroCod",
                principalTable: "PLN_FILTROS",
                principalColumn: "COD");

            // (FiltroCod, NCampo) maps onto (FiltroCod, NCAMPO). The dependent's NCampo has no
            // column-name mapping, while FiltroCampo's NCampo is mapped to NCAMPO.
            migrationBuilder.AddForeignKey(
                name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_CAMPO_FK",
                table: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS",
                columns: new[] { "FiltroCod", "NCampo" },
                principalTable: "PLN_FILTROS_CAMPOS",
                principalColumns: new[] { "FiltroCod", "NCAMPO" });

            // This key and the next three point at PLN_CATEGORIAS with NoAction. A category is
            // refused deletion while any group, resource, subtask omission or task still names it.
            migrationBuilder.AddForeignKey(
                name: "PLN_GRUPOS_CATEGORIA_FK",
                table: "PLN_GRUPOS",
                column: "CategoriaCod",
                principalTable: "PLN_CATEGORIAS",
                principalColumn: "COD");

            migrationBuilder.AddForeignKey(
                name: "PLN_RECURSOS_CATEGORIA_FK",
                table: "PLN_RECURSOS",
                column: "CategoriaCod",
                principalTable: "PLN_CATEGORIAS",
                principalColumn: "COD");

            migrationBuilder.AddForeignKey(
                name: "PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK",
                table: "PLN_SUBTAREAS_OMISIONES",
                column: "CategoriaCod",
                principalTable: "PLN_CATEGORIAS",
                principalColumn: "COD");

            migrationBuilder.AddForeignKey(
                name: "PLN_TAREAS_CATEGORIA_FK",
                table: "PLN_TAREAS",
                column: "CategoriaCod",
                principalTable: "PLN_CATEGORIAS",
                principalColumn: "COD");

            // This key and the next one point at PLN_ARTICULOS with NoAction. An article listed as
            // a task consumption or a task product cannot be deleted until those rows are gone.
            migrationBuilder.AddForeignKey(
                name: "PLN_TAREAS_CONSUMOS_ARTICULO_FK",
                table: "PLN_TAREAS_CONSUMOS",
                column: "ArticuloCod",
                principalTable: "PLN_ARTICULOS",
                principalColumn: "COD");

            migrationBuilder.AddForeignKey(
                name: "PLN_TAREAS_PRODUCTOS_ARTICULO_FK",
                table: "PLN_TAREAS_PRODUCTOS",
                column: "ArticuloCod",
                principalTable: "PLN_ARTICULOS",
                principalColumn: "COD");

            // A subtask cannot be deleted while any task still lists it in PLN_TAREAS_SUBTAREAS.
            migrationBuilder.AddForeignKey(
                name: "PLN_TAREAS_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_TAREAS_SUBTAREAS",
                column: "SubtareaCod",
                principalTable: "PLN_SUBTAREAS",
                principalColumn: "COD");

            // A new key, not one of the drops above. SetNull clears EmpresaPredeterminadaCod on
            // every user whose default company is deleted. That only works because the column was
            // created nullable at the start of Up. Down drops this key and does not re-create it.
            migrationBuilder.AddForeignKey(
                name: "PLN_USUARIOS_EMPRESAPREDETERMINADA_FK",
                table: "PLN_USUARIOS",
                column: "EmpresaPredeterminadaCod",
                principalTable: "PLN_EMPRESAS",
                principalColumn: "COD",
                onDelete: ReferentialAction.SetNull);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops all thirteen keys first: the twelve Up re-created plus the default-company
            // key. This way no constraint refers to the index, table or columns removed below.
            migrationBuilder.DropForeignKey(
                name: "PLN_ACTIVIDADES_RECURSOS_OPCION_FK",
                table: "PLN_ACTIVIDADES_RECURSOS");

            migrationBuilder.DropForeignKey(
                name: "PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_ACTIVIDADES_SUBTAREAS");

            migrationBuilder.DropForeignKey(
                name: "PLN_EMPRESAS_CONFIGURACION_FK",
                table: "PLN_EMPRESAS");

            migrationBuilder.DropForeignKey(
                name: "PLN_FILTROS_VALORES_FILTRO_FK",
                table: "PLN_FILTROS_VALORES");

            migrationBuilder.DropForeignKey(
                name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_CAMPO_FK",
                table: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS");

            migrationBuilder.DropForeignKey(
                name: "PLN_GRUPOS_CATEGORIA_FK",
                table: "PLN_GRUPOS");

            migrationBuilder.DropForeignKey(
                name: "PLN_RECURSOS_CATEGORIA_FK",
                table: "PLN_RECURSOS");

            migrationBuilder.DropForeignKey(
                name: "PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK",
                table: "PLN_SUBTAREAS_OMISIONES");

            migrationBuilder.DropForeignKey(
                name: "PLN_TAREAS_CATEGORIA_FK",
                table: "PLN_TAREAS");

            migrationBuilder.DropForeignKey(
                name: "PLN_TAREAS_CONSUMOS_ARTICULO_FK",
                table: "PLN_TAREAS_CONSUMOS");

            migrationBuilder.DropForeignKey(
                name: "PLN_TAREAS_PRODUCTOS_ARTICULO_FK",
                table: "PLN_TAREAS_PRODUCTOS");

            migrationBuilder.DropForeignKey(
                name: "PLN_TAREAS_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_TAREAS_SUBTAREAS");

            // Must be dropped before its index and column, both of which go further down.
            migrationBuilder.DropForeignKey(
                name: "PLN_USUARIOS_EMPRESAPREDETERMINADA_FK",
                table: "PLN_USUARIOS");

            // Dropping the table also discards every row stored in it, so rolling back loses those
            // settings for good.
            migrationBuilder.DropTable(
                name: "PLN_AJUSTES_USUARIOS");

            // The index has to go before the column it covers. Its name must equal the one
            // CreateIndex used in Up.
            migrationBuilder.DropIndex(
                name: "IX_PLN_USUARIOS_EmpresaPredeterminadaCod",
                table: "PLN_USUARIOS");

            // Removes the column together with every stored default-company choice.
            migrationBuilder.DropColumn(
                name: "EmpresaPredeterminadaCod",
                table: "PLN_USUARIOS");

            // Any section labels stored since Up are lost with this column.
            migrationBuilder.DropColumn(
                name: "ETIQUETASECCION",
                table: "PLN_FILTROS");

            // Puts back the old spelling as the exact inverse of the TIPO rename in Up. A later
            // migration that expects "TIPO" must not run on a database that has been rolled back
            // past this point.
            migrationBuilder.RenameColumn(
                name: "TIPO",
                table: "PLN_TAREAS_RECURSOS",
                newName: "Tipo");

            // Restores NOPCION on the principal table only. The NOpcion column of
            // PLN_FILTROS_VALORES_OPCIONES_CAMPOS was never renamed, so nothing else changes.
            migrationBuilder.RenameColumn(
                name: "NVALOR",
                table: "PLN_FILTROS_VALORES_OPCIONES",
                newName: "NOPCION");

            // This rename back to mixed case has to come before the AlterColumn below that names
            // the column "Etiqueta".
            migrationBuilder.RenameColumn(
                name: "ETIQUETA",
                table: "PLN_FILTROS",
                newName: "Etiqueta");

            // Puts back the LIBRE name. The stored values are kept.
            migrationBuilder.RenameColumn(
                name: "TIPOVALORES",
                table: "PLN_FILTROS",
                newName: "LIBRE");

            // Reverses the DESCRIPCION change in Up and keeps maxLength 40. oldNullable: true
            // describes the column as Up left it. defaultValue gives the column a default once it
            // is NOT NULL again.
            migrationBuilder.AlterColumn<string>(
                name: "DESCRIPCION",
                table: "PLN_RECURSOS",
                type: "TEXT",
                maxLength: 40,
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldMaxLength: 40,
                oldNullable: true);

            // This call and the next four restore NOT NULL with the same default on the VALOR and
            // ETIQUETA columns that Up relaxed. Each repeats the reverse of its counterpart in Up.
            migrationBuilder.AlterColumn<string>(
                name: "VALOR",
                table: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS",
                type: "TEXT",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldNullable: true);

            migrationBuilder.AlterColumn<string>(
                name: "VALOR",
                table: "PLN_FILTROS_OPCIONES_CAMPOS",
                type: "TEXT",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldNullable: true);

            migrationBuilder.AlterColumn<string>(
                name: "ETIQUETA",
                table: "PLN_FILTROS_CAMPOS",
                type: "TEXT",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldNullable: true);

            // Addresses the column as "Etiqueta", the name the rename just above restored.
            migrationBuilder.AlterColumn<string>(
                name: "Etiqueta",
                table: "PLN_FILTROS",
                type: "TEXT",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldNullable: true);

            migrationBuilder.AlterColumn<string>(
                name: "VALOR",
                table: "PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS",
                type: "TEXT",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldNullable: true);

            // Re-creates the twelve keys with Restrict. In SQLite, RESTRICT refuses a parent
            // delete at once, while NO ACTION (as set by Up) checks at the end of the statement.
            // Either way, deleting a referenced row fails.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_RECURSOS_OPCION_FK",
                table: "PLN_ACTIVIDADES_RECURSOS",
                columns: new[] { "TareaCod", "NRecurso", "NOpcion" },
                principalTable: "PLN_TAREAS_RECURSOS_OPCIONES",
                principalColumns: new[] { "TareaCod", "NRecurso", "NOPCION" },
                onDelete: ReferentialAction.Restrict);

            // Goes back from the Cascade set in Up to Restrict. Deleting a PLN_TAREAS_SUBTAREAS
            // row is refused again while activity rows reference it.
            migrationBuilder.AddForeignKey(
                name: "PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_ACTIVIDADES_SUBTAREAS",
                columns: new[] { "TareaCod", "SubtareaCod" },
                principalTable: "PLN_TAREAS_SUBTAREAS",
                principalColumns: new[] { "TareaCod", "SubtareaCod" },
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "PLN_EMPRESAS_CONFIGURACION_FK",
                table: "PLN_EMPRESAS",
                column: "ConfiguracionCod",
                principalTable: "PLN_CONFIGURACIONES",
                principalColumn: "COD",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "PLN_FILTROS_VALORES_FILTRO_FK",
                table: "PLN_FILTROS_VALORES",
                column: "FiltroCod",
                principalTable: "PLN_FILTROS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS_CAMPO_FK",
                table: "PLN_FILTROS_VALORES_OPCIONES_CAMPOS",
                columns: new[] { "FiltroCod", "NCampo" },
                principalTable: "PLN_FILTROS_CAMPOS",
                principalColumns: new[] { "FiltroCod", "NCAMPO" },
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "PLN_GRUPOS_CATEGORIA_FK",
                table: "PLN_GRUPOS",
                column: "CategoriaCod",
                principalTable: "PLN_CATEGORIAS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "PLN_RECURSOS_CATEGORIA_FK",
                table: "PLN_RECURSOS",
                column: "CategoriaCod",
                principalTable: "PLN_CATEGORIAS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK",
                table: "PLN_SUBTAREAS_OMISIONES",
                column: "CategoriaCod",
                principalTable: "PLN_CATEGORIAS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "PLN_TAREAS_CATEGORIA_FK",
                table: "PLN_TAREAS",
                column: "CategoriaCod",
                principalTable: "PLN_CATEGORIAS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "PLN_TAREAS_CONSUMOS_ARTICULO_FK",
                table: "PLN_TAREAS_CONSUMOS",
                column: "ArticuloCod",
                principalTable: "PLN_ARTICULOS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "PLN_TAREAS_PRODUCTOS_ARTICULO_FK",
                table: "PLN_TAREAS_PRODUCTOS",
                column: "ArticuloCod",
                principalTable: "PLN_ARTICULOS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Restrict);

            // This is the last of the twelve. The default-company key from Up has no counterpart
            // here, since it did not exist before Up.
            migrationBuilder.AddForeignKey(
                name: "PLN_TAREAS_SUBTAREAS_SUBTAREA_FK",
                table: "PLN_TAREAS_SUBTAREAS",
                column: "SubtareaCod",
                principalTable: "PLN_SUBTAREAS",
                principalColumn: "COD",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Notes the EF Core version that produced this model. It is metadata only and creates
            // nothing in the database.
            modelBuilder.HasAnnotation("ProductVersion", "7.0.14");

            // Each entity appears three times in this method: first its columns, key, indexes and
            // table, then its relationships, then its remaining navigations. Entities are
            // referenced by type-name strings, so this model does not change when the entity
            // classes do. This block maps Actividad to PLN_ACTIVIDADES.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<bool>("Bloqueada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BLOQUEADA");

                    // This property has no HasColumnName, so the column is named exactly
                    // EscenarioCod. Foreign-key columns throughout the model keep this mixed-case
                    // form, which is why the migration steps above spell TareaCod, CategoriaCod
                    // and ArticuloCod that way.
                    b.Property<string>("EscenarioCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Nullable dates are stored as TEXT, since SQLite has no date type. FinMax,
                    // FinMin, InicioMax and InicioMin can each be absent on their own.
                    b.Property<DateTime?>("FinMax")
                        .HasColumnType("TEXT")
                        .HasColumnName("FINMAX");

                    b.Property<DateTime?>("FinMin")
                        .HasColumnType("TEXT")
                        .HasColumnName("FINMIN");

                    b.Property<DateTime?>("InicioMax")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIOMAX");

                    b.Property<DateTime?>("InicioMin")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIOMIN");

                    // Optional: an activity with no next activity holds NULL here.
                    b.Property<string>("SiguienteCod")
                        .HasColumnType("TEXT");

                    // Stored as INTEGER, the usual SQLite form for a bool.
                    b.Property<bool>("Subcontratada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SUBCONTRATADA");

                    b.Property<string>("TareaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Cod")
                        .HasName("PLN_ACTIVIDADES_PK");

                    b.HasIndex("EscenarioCod");

                    // The unique index backs the one-to-one Siguiente/Previa link, so at most one
                    // activity can name a given activity as its next. SQLite treats NULLs as
                    // distinct in unique indexes, so any number of activities can have no next
                    // one.
                    b.HasIndex("SiguienteCod")
                        .IsUnique();

                    b.HasIndex("TareaCod");

                    // A null schema leaves the table in the default schema; SQLite has no other.
                    b.ToTable("PLN_ACTIVIDADES", (string)null);
                });

            // The key (ActividadCod, Inicio) allows one load row per activity per start instant.
            // Two rows with the same activity and Inicio collide, even if their Fin differs. No
            // separate index on ActividadCod is declared because that column leads the primary
            // key.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga", b =>
                {
                    b.Property<string>("ActividadCod")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Inicio")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIO");

                    b.Property<DateTime>("Fin")
                        .HasColumnType("TEXT")
                        .HasColumnName("FIN");

                    // Hours are stored as REAL, mapped to double.
                    b.Property<double>("Horas")
                        .HasColumnType("REAL")
                        .HasColumnName("HORAS");

                    b.HasKey("ActividadCod", "Inicio")
                        .HasName("PLN_ACTIVIDADES_CARGAS_PK");

                    b.ToTable("PLN_ACTIVIDADES_CARGAS", (string)null);
                });

            // Links an activity to one option of a task's resource slot.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso", b =>
                {
                    b.Property<string>("ActividadCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NRecurso")
                        .HasColumnType("INTEGER");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER");

                    b.Property<string>("TareaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // One row per activity and NRecurso. NOpcion is ordinary data, so choosing
                    // another option updates this row rather than adding a second one.
                    b.HasKey("ActividadCod", "NRecurso")
                        .HasName("PLN_ACTIVIDADES_RECURSOS_PK");

                    // Indexes the three columns of the composite key into
                    // PLN_TAREAS_RECURSOS_OPCIONES, in the same order as the AddForeignKey in Up.
                    b.HasIndex("TareaCod", "NRecurso", "NOpcion");

                    b.ToTable("PLN_ACTIVIDADES_RECURSOS", (string)null);
                });

            // Records the time spent on one task subtask within an activity.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea", b =>
                {
                    b.Property<string>("ActividadCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("SubtareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("TareaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<double>("Tiempo")
                        .HasColumnType("REAL")
                        .HasColumnName("TIEMPO");

                    // One row per activity and subtask. TareaCod lies outside the key; it exists
                    // to form the composite key into PLN_TAREAS_SUBTAREAS.
                    b.HasKey("ActividadCod", "SubtareaCod")
                        .HasName("PLN_ACTIVIDADES_SUBTAREAS_PK");

                    // Covers the (TareaCod, SubtareaCod) pair used by the key that Up made
                    // Cascade.
                    b.HasIndex("TareaCod", "SubtareaCod");

                    b.ToTable("PLN_ACTIVIDADES_SUBTAREAS", (string)null);
                });

            // The model of the table created in Up. Both key parts are marked ValueGeneratedOnAdd,
            // and Datos may be NULL. No relationship is declared for this entity anywhere in the
            // method.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.AjusteUsuario", b =>
                {
                    b.Property<string>("UsuarioCod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("USUARIOCOD");

                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("Datos")
                        .HasColumnType("TEXT")
                        .HasColumnName("DATOS");

                    // The key name matches the PrimaryKey name passed to CreateTable in Up.
                    b.HasKey("UsuarioCod", "Cod")
                        .HasName("PLN_AJUSTES_USUARIOS_PK");

                    b.ToTable("PLN_AJUSTES_USUARIOS", (string)null);
                });

            // An article belongs to one planning through PlanificacionCod. Deleting the planning
            // removes it through the cascade declared later in this method.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // SQLite does not enforce lengths on TEXT columns, so HasMaxLength(40) is
                    // model metadata here. A 41-character description is stored as-is unless code
                    // above the database rejects it.
                    b.Property<string>("Descripcion")
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    // The column type is fixed to TEXT, so IsUnicode(false) does not change what
                    // SQLite stores.
                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Unidad")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("UNIDAD");

                    b.HasKey("Cod")
                        .HasName("PLN_ARTICULOS_PK");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_ARTICULOS", (string)null);
                });

            // A notice must belong to one scenario. It can also point at an article, a resource or
            // a task; each of those keys may be NULL.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Aviso", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("ArticuloCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("EscenarioCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Fecha")
                        .HasColumnType("TEXT")
                        .HasColumnName("FECHA");

                    b.Property<bool>("Ignorado")
                        .HasColumnType("INTEGER")
                        .HasColumnName("IGNORADO");

                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    // The type is a required ASCII-flagged string of up to 20 characters. As with
                    // all TEXT columns here, the length is not enforced by SQLite.
                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    b.HasKey("Cod")
                        .HasName("PLN_AVISOS_PK");

                    b.HasIndex("ArticuloCod");

                    b.HasIndex("EscenarioCod");

                    b.HasIndex("RecursoCod");

                    b.HasIndex("TareaCod");

                    b.ToTable("PLN_AVISOS", (string)null);
                });

            // A category belongs to one configuration, and groups, resources, tasks and omissions
            // refer to it with NoAction keys.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Extra")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<bool>("Grupal")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GRUPAL");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    b.HasKey("Cod")
                        .HasName("PLN_CATEGORIAS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_CATEGORIAS", (string)null);
                });

            // Holds no foreign keys of its own. Categories, companies, filters, plannings and
            // subtasks hang from it.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("Modo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("MODO");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<bool>("Particion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("PARTICION");

                    b.Property<string>("Reglas")
                        .IsRequired()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("REGLAS");

                    b.Property<string>("Semana")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("SEMANA");

                    b.HasKey("Cod")
                        .HasName("PLN_CONFIGURACIONES_PK");

                    b.ToTable("PLN_CONFIGURACIONES", (string)null);
                });

            // ConfiguracionCod is required, and its key back to PLN_CONFIGURACIONES is one of
            // those Up re-creates with NoAction.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Extra")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.HasKey("Cod")
                        .HasName("PLN_EMPRESAS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_EMPRESAS", (string)null);
                });

            // Selects one option of a filter for one company. NOpcion is a plain number in the
            // key, with no key into PLN_FILTROS_OPCIONES.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
                {
                    b.Property<string>("EmpresaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    b.HasKey("EmpresaCod", "FiltroCod", "NOpcion")
                        .HasName("PLN_EMPRESAS_FILTROS_OPCIONES_PK");

                    // Only FiltroCod gets its own index. EmpresaCod already leads the primary key,
                    // which serves lookups by company.
                    b.HasIndex("FiltroCod");

                    b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES", (string)null);
                });

            // Holds a field value for a company's filter option.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcionCampo", b =>
                {
                    b.Property<string>("EmpresaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Valor")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    // Four-part key: for example, company E, filter F, option 2 and field 3 form
                    // one row, and a second value for the same four parts collides.
                    b.HasKey("EmpresaCod", "FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_PK");

                    // Indexes the (FiltroCod, NCampo) pair that refers to PLN_FILTROS_CAMPOS.
                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS", (string)null);
                });

            // A scenario belongs to one planning and owns activities and notices.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("Estado")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("ESTADO");

                    b.Property<string>("Modo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("MODO");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Reglas")
                        .IsRequired()
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("REGLAS");

                    // EF adds the original Version to the WHERE clause of each UPDATE and DELETE
                    // on a scenario. If another writer changed it first, no row matches and
                    // SaveChanges throws DbUpdateConcurrencyException.
                    b.Property<string>("Version")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("VERSION");

                    b.HasKey("Cod")
                        .HasName("PLN_ESCENARIOS_PK");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_ESCENARIOS", (string)null);
                });

            // Filter definition. After Up, it carries the renamed and newly added columns.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // CantidadMax may be NULL, while CantidadMin always has a value.
                    b.Property<int?>("CantidadMax")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CANTIDADMAX");

                    b.Property<int>("CantidadMin")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CANTIDADMIN");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // No IsRequired and no length, matching the nullable ETIQUETA column that Up
                    // produced by renaming and relaxing Etiqueta.
                    b.Property<string>("Etiqueta")
                        .HasColumnType("TEXT")
                        .HasColumnName("ETIQUETA");

                    // Maps the column added in Up. It is optional, so filters that existed before
                    // Up read as null.
                    b.Property<string>("EtiquetaSeccion")
                        .HasColumnType("TEXT")
                        .HasColumnName("ETIQUETASECCION");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<bool>("Repetible")
                        .HasColumnType("INTEGER")
                        .HasColumnName("REPETIBLE");

                    b.Property<int>("Seccion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SECCION");

                    // Maps the column Up renamed from LIBRE.
                    b.Property<int>("TipoValores")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TIPOVALORES");

                    b.HasKey("Cod")
                        .HasName("PLN_FILTROS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_FILTROS", (string)null);
                });

            // A filter field is keyed by filter and field number. The upper-case NCAMPO column is
            // what the composite keys from the option, company and value tables point at.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NCAMPO");

                    b.Property<string>("Etiqueta")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("ETIQUETA");

                    b.Property<int?>("LongitudMax")
                        .HasColumnType("INTEGER")
                        .HasColumnName("LONGITUDMAX");

                    b.Property<int?>("LongitudMin")
                        .HasColumnType("INTEGER")
                        .HasColumnName("LONGITUDMIN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    // Stored as INTEGER like the other bool columns.
                    b.Property<bool>("Nullable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NULLABLE");

                    b.Property<string>("Patron")
                        .HasMaxLength(200)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("PATRON");

                    b.Property<int?>("Precision")
                        .HasColumnType("INTEGER")
                        .HasColumnName("PRECISION");

                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    b.Property<string>("ValorMax")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("VALORMAX");

                    b.Property<string>("ValorMin")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("VALORMIN");

                    // No separate index on FiltroCod, because it leads this primary key.
                    b.HasKey("FiltroCod", "NCampo")
                        .HasName("PLN_FILTROS_CAMPOS_PK");

                    b.ToTable("PLN_FILTROS_CAMPOS", (string)null);
                });

            // An option of a filter, identified by its number within that filter.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    b.HasKey("FiltroCod", "NOpcion")
                        .HasName("PLN_FILTROS_OPCIONES_PK");

                    b.ToTable("PLN_FILTROS_OPCIONES", (string)null);
                });

            // The value of one field within one option of a filter.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Valor")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    // One row per filter, option and field. Valor is optional, matching the column
                    // made nullable in Up.
                    b.HasKey("FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_FILTROS_OPCIONES_CAMPOS_PK");

                    // Indexes the pair that refers to PLN_FILTROS_CAMPOS. The (FiltroCod, NOpcion)
                    // key into PLN_FILTROS_OPCIONES needs no extra index because it leads the
                    // primary key.
                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_FILTROS_OPCIONES_CAMPOS", (string)null);
                });

            // At most one row per planning and filter: the pair is the whole key.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.HasKey("PlanificacionCod", "FiltroCod")
                        .HasName("PLN_FILTROS_VALORES_PK");

                    b.HasIndex("FiltroCod");

                    b.ToTable("PLN_FILTROS_VALORES", (string)null);
                });

            // A numbered value under one planning and filter.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    // Maps NValor to the NVALOR column produced by the rename in Up.
                    b.Property<int>("NValor")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NVALOR");

                    // No extra index is declared: the key into PLN_FILTROS_VALORES uses
                    // (PlanificacionCod, FiltroCod), which leads this key.
                    b.HasKey("PlanificacionCod", "FiltroCod", "NValor")
                        .HasName("PLN_FILTROS_VALORES_OPCIONES_PK");

                    b.ToTable("PLN_FILTROS_VALORES_OPCIONES", (string)null);
                });

            // A field value for one numbered value of a planning's filter.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcionCampo", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    // Has no column-name mapping, so the column stays NOpcion. Positionally it
                    // refers to the NVALOR column of PLN_FILTROS_VALORES_OPCIONES.
                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER");

                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Valor")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    // Four-part key: planning, filter, value number and field number. Each field
                    // holds at most one value per value number.
                    b.HasKey("PlanificacionCod", "FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_PK");

                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_FILTROS_VALORES_OPCIONES_CAMPOS", (string)null);
                });

            // A group belongs to one planning and one category. Both keys are required.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("CategoriaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Descripcion is optional here. Unlike PLN_RECURSOS.DESCRIPCION, this column
                    // is not changed by Up.
                    b.Property<string>("Descripcion")
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Cod")
                        .HasName("PLN_GRUPOS_PK");

                    b.HasIndex("CategoriaCod");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_GRUPOS", (string)null);
                });

            // Join entity: the pair key lets a resource be in a group only once.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", b =>
                {
                    b.Property<string>("GrupoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    b.HasKey("GrupoCod", "RecursoCod")
                        .HasName("PLN_GRUPOS_RECURSOS_PK");

                    // Only RecursoCod gets its own index, because GrupoCod leads the primary key.
                    b.HasIndex("RecursoCod");

                    b.ToTable("PLN_GRUPOS_RECURSOS", (string)null);
                });

            // Join entity for groups and tasks, keyed the same way as the resource join.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", b =>
                {
                    b.Property<string>("GrupoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("GrupoCod", "TareaCod")
                        .HasName("PLN_GRUPOS_TAREAS_PK");

                    b.HasIndex("TareaCod");

                    b.ToTable("PLN_GRUPOS_TAREAS", (string)null);
                });

            // A movement of a quantity of one article at a date.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Movimiento", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("ArticuloCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<double>("Cantidad")
                        .HasColumnType("REAL")
                        .HasColumnName("CANTIDAD");

                    // An optional concept of up to 100 characters, unenforced by SQLite like the
                    // other lengths.
                    b.Property<string>("Concepto")
                        .IsUnicode(true)
                        .HasMaxLength(100)
                        .HasColumnType("TEXT")
                        .HasColumnName("CONCEPTO");

                    b.Property<string>("Extra")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<DateTime>("Fecha")
                        .HasColumnType("TEXT")
                        .HasColumnName("FECHA");

                    b.HasKey("Cod")
                        .HasName("PLN_MOVIMIENTOS_PK");

                    b.HasIndex("ArticuloCod");

                    b.ToTable("PLN_MOVIMIENTOS", (string)null);
                });

            // A planning belongs to one configuration and one company, and may point at the
            // scenario applied to it.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // Both timestamps are optional. Aplicada and Cargada are NULL until set.
                    b.Property<DateTime?>("Aplicada")
                        .HasColumnType("TEXT")
                        .HasColumnName("APLICADA");

                    b.Property<DateTime?>("Cargada")
                        .HasColumnType("TEXT")
                        .HasColumnName("CARGADA");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("EmpresaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("EscenarioAplicadoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("Estado")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("ESTADO");

                    // DateOnly values are stored as TEXT, like the DateTime columns.
                    b.Property<DateOnly>("Fin")
                        .HasColumnType("TEXT")
                        .HasColumnName("FIN");

                    b.Property<DateOnly>("Inicio")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIO");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    // A concurrency token like Escenario.Version: updates fail with a concurrency
                    // exception if the stored value changed since it was read.
                    b.Property<string>("Version")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("VERSION");

                    b.HasKey("Cod")
                        .HasName("PLN_PLANIFICACIONES_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.HasIndex("EmpresaCod");

                    // A unique index on an optional column: a scenario can be the applied scenario
                    // of at most one planning. Plannings with none applied all hold NULL, and
                    // SQLite allows that in a unique index.
                    b.HasIndex("EscenarioAplicadoCod")
                        .IsUnique();

                    b.ToTable("PLN_PLANIFICACIONES", (string)null);
                });

            // A resource belongs to one planning and one category.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("CategoriaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Optional with length 40, the state the DESCRIPCION change in Up produces.
                    b.Property<string>("Descripcion")
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Cod")
                        .HasName("PLN_RECURSOS_PK");

                    b.HasIndex("CategoriaCod");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_RECURSOS", (string)null);
                });

            // Capacity in hours for a resource over a span. The key (RecursoCod, Inicio) allows
            // one row per resource per start instant.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.RecursoCapacidad", b =>
                {
                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Inicio")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIO");

                    b.Property<DateTime>("Fin")
                        .HasColumnType("TEXT")
                        .HasColumnName("FIN");

                    b.Property<double>("Horas")
                        .HasColumnType("REAL")
                        .HasColumnName("HORAS");

                    b.HasKey("RecursoCod", "Inicio")
                        .HasName("PLN_RECURSOS_CAPACIDADES_PK");

                    b.ToTable("PLN_RECURSOS_CAPACIDADES", (string)null);
                });

            // A subtask belongs to one configuration.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<bool>("Ajustable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AJUSTABLE");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Extra")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    b.HasKey("Cod")
                        .HasName("PLN_SUBTAREAS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_SUBTAREAS", (string)null);
                });

            // Join of subtasks and categories. The pair key allows each omission only once.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", b =>
                {
                    b.Property<string>("SubtareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("CategoriaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("SubtareaCod", "CategoriaCod")
                        .HasName("PLN_SUBTAREAS_OMISIONES_PK");

                    b.HasIndex("CategoriaCod");

                    b.ToTable("PLN_SUBTAREAS_OMISIONES", (string)null);
                });

            // A task belongs to one planning and one category.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("CategoriaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Creacion")
                        .HasColumnType("TEXT")
                        .HasColumnName("CREACION");

                    b.Property<string>("Descripcion")
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // The deadline is optional; Creacion is always set.
                    b.Property<DateTime?>("Plazo")
                        .HasColumnType("TEXT")
                        .HasColumnName("PLAZO");

                    b.Property<bool>("Subcontratada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SUBCONTRATADA");

                    b.HasKey("Cod")
                        .HasName("PLN_TAREAS_PK");

                    b.HasIndex("CategoriaCod");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_TAREAS", (string)null);
                });

            // Quantity of an article consumed by a task. The pair key allows one row per task and
            // article, so a second line for the same article collides.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaConsumo", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("ArticuloCod")
                        .HasColumnType("TEXT");

                    b.Property<double>("Cantidad")
                        .HasColumnType("REAL")
                        .HasColumnName("CANTIDAD");

                    b.HasKey("TareaCod", "ArticuloCod")
                        .HasName("PLN_TAREAS_CONSUMOS_PK");

                    b.HasIndex("ArticuloCod");

                    b.ToTable("PLN_TAREAS_CONSUMOS", (string)null);
                });

            // A task-to-task link. Both key parts point at PLN_TAREAS, so a row (A, B) and a row
            // (B, A) are distinct rows.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", b =>
                {
                    b.Property<string>("DependienteCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("DependenciaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("DependienteCod", "DependenciaCod")
                        .HasName("PLN_TAREAS_DEPENDENCIASS_PK");

                    b.HasIndex("DependenciaCod");

                    b.ToTable("PLN_TAREAS_DEPENDENCIASS", (string)null);
                });

            // Quantity of an article produced by a task, keyed like TareaConsumo.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaProducto", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("ArticuloCod")
                        .HasColumnType("TEXT");

                    b.Property<double>("Cantidad")
                        .HasColumnType("REAL")
                        .HasColumnName("CANTIDAD");

                    b.HasKey("TareaCod", "ArticuloCod")
                        .HasName("PLN_TAREAS_PRODUCTOS_PK");

                    b.HasIndex("ArticuloCod");

                    b.ToTable("PLN_TAREAS_PRODUCTOS", (string)null);
                });

            // A numbered resource slot of a task. NRecurso is mapped to the column NRECURSO.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NRecurso")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NRECURSO");

                    // Mapped to "TIPO", the name that the TIPO rename in Up gives this column.
                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TIPO");

                    b.HasKey("TareaCod", "NRecurso")
                        .HasName("PLN_TAREAS_RECURSOS_PK");

                    b.ToTable("PLN_TAREAS_RECURSOS", (string)null);
                });

            // NRecurso here has no column-name mapping, so the column is NRecurso. Its key into
            // PLN_TAREAS_RECURSOS still pairs with NRECURSO by position.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NRecurso")
                        .HasColumnType("INTEGER");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    b.Property<double>("Porcentaje")
                        .HasColumnType("REAL")
                        .HasColumnName("PORCENTAJE");

                    b.Property<string>("RecursoCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // One row per task, slot and option number. Activity resource rows point at
                    // this three-part key.
                    b.HasKey("TareaCod", "NRecurso", "NOpcion")
                        .HasName("PLN_TAREAS_RECURSOS_OPCIONES_PK");

                    // Indexes the required RecursoCod key into PLN_RECURSOS.
                    b.HasIndex("RecursoCod");

                    b.ToTable("PLN_TAREAS_RECURSOS_OPCIONES", (string)null);
                });

            // Time a task gives to a subtask. PLN_ACTIVIDADES_SUBTAREAS refers to this key.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("SubtareaCod")
                        .HasColumnType("TEXT");

                    b.Property<double>("Tiempo")
                        .HasColumnType("REAL")
                        .HasColumnName("TIEMPO");

                    b.HasKey("TareaCod", "SubtareaCod")
                        .HasName("PLN_TAREAS_SUBTAREAS_PK");

                    b.HasIndex("SubtareaCod");

                    b.ToTable("PLN_TAREAS_SUBTAREAS", (string)null);
                });

            // A user may name one company as default; the column is optional.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    // No IsRequired, which matches the nullable column Up added. The mixed-case
                    // name matches that AddColumn.
                    b.Property<string>("EmpresaPredeterminadaCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("IdAutenticacion")
                        .IsRequired()
                        .HasMaxLength(60)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("IDAUTENTICACION");

                    b.Property<string>("Idioma")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IDIOMA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(true)
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.HasKey("Cod")
                        .HasName("PLN_USUARIOS_PK");

                    b.HasIndex("EmpresaPredeterminadaCod");

                    // The unique index rejects a second user with the same IdAutenticacion. The
                    // index name is set explicitly rather than left to convention.
                    b.HasIndex("IdAutenticacion")
                        .IsUnique()
                        .HasDatabaseName("IX_PLN_USUARIOS_IdAutenticacion");

                    b.ToTable("PLN_USUARIOS", (string)null);
                });

            // Join entity of users and companies, one row per pair.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", b =>
                {
                    b.Property<string>("UsuarioCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("EmpresaCod")
                        .HasColumnType("TEXT");

                    b.HasKey("UsuarioCod", "EmpresaCod")
                        .HasName("PLN_USUARIOS_EMPRESAS_PK");

                    b.HasIndex("EmpresaCod");

                    b.ToTable("PLN_USUARIOS_EMPRESAS", (string)null);
                });

            // The second pass over the entities declares the relationships. Each HasConstraintName
            // fixes the constraint name the migration operations use, and OnDelete sets the delete
            // action.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    // Deleting a scenario deletes its activities.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
                        .WithMany("Actividades")
                        .HasForeignKey("EscenarioCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_ESCENARIO_FK")
                        .IsRequired();

                    // Deleting an activity clears SiguienteCod on the activity that named it as
                    // next, instead of deleting that activity.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Siguiente")
                        .WithOne("Previa")
                        .HasForeignKey("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "SiguienteCod")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("PLN_ACTIVIDADES_SIGUIENTE_FK");

                    // Deleting a task deletes its activities.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_TAREA_FK")
                        .IsRequired();

                    b.Navigation("Escenario");

                    b.Navigation("Siguiente");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Cargas")
                        .HasForeignKey("ActividadCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK")
                        .IsRequired();

                    b.Navigation("Actividad");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Recursos")
                        .HasForeignKey("ActividadCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_ACTIVIDAD_FK")
                        .IsRequired();

                    // NoAction matches the key Up re-created. With Cascade here, deleting a task
                    // would reach these rows by two paths: through its activities and through its
                    // resource options.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", "Opcion")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod", "NRecurso", "NOpcion")
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_OPCION_FK")
                        .IsRequired();

                    b.Navigation("Actividad");

                    b.Navigation("Opcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Subtareas")
                        .HasForeignKey("ActividadCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_ACTIVIDAD_FK")
                        .IsRequired();

                    // Cascade matches the key Up re-created with ReferentialAction.Cascade.
                    // Deleting a task subtask removes the activity rows that use it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", "Subtarea")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod", "SubtareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK")
                        .IsRequired();

                    b.Navigation("Actividad");

                    b.Navigation("Subtarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Articulos")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ARTICULOS_PLANIFICACION_FK")
                        .IsRequired();

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Aviso", b =>
                {
                    // An optional key with Cascade: deleting an article deletes its notices rather
                    // than clearing ArticuloCod. The recurso and tarea keys below behave the same
                    // way.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Avisos")
                        .HasForeignKey("ArticuloCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_AVISOS_ARTICULO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
                        .WithMany("Avisos")
                        .HasForeignKey("EscenarioCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_AVISOS_ESCENARIO_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Avisos")
                        .HasForeignKey("RecursoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_AVISOS_RECURSO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Avisos")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_AVISOS_TAREA_FK");

                    b.Navigation("Articulo");

                    b.Navigation("Escenario");

                    b.Navigation("Recurso");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Categorias")
                        .HasForeignKey("ConfiguracionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_CATEGORIAS_CONFIGURACION_FK")
                        .IsRequired();

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
                {
                    // NoAction matches the key Up re-created. With Cascade here, deleting a
                    // configuration would reach PLN_PLANIFICACIONES both directly and through its
                    // companies.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Empresas")
                        .HasForeignKey("ConfiguracionCod")
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_EMPRESAS_CONFIGURACION_FK")
                        .IsRequired();

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Filtros")
                        .HasForeignKey("EmpresaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_EMPRESA_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("OpcionesDeEmpresa")
                        .HasForeignKey("FiltroCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_FILTRO_FK")
                        .IsRequired();

                    b.Navigation("Empresa");

                    b.Navigation("Filtro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcionCampo", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("OpcionesDeEmpresa")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_CAMPO_FK")
                        .IsRequired();

                    // Both keys share FiltroCod. A company's option field must therefore belong to
                    // the same filter as the option it hangs from.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", "FiltroOpcion")
                        .WithMany("Campos")
                        .HasForeignKey("EmpresaCod", "FiltroCod", "NOpcion")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK")
                        .IsRequired();

                    b.Navigation("Campo");

                    b.Navigation("FiltroOpcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Escenarios")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ESCENARIOS_PLANIFICACION_FK")
                        .IsRequired();

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Filtros")
                        .HasForeignKey("ConfiguracionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_CONFIGURACION_FK")
                        .IsRequired();

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("Campos")
                        .HasForeignKey("FiltroCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_CAMPOS_FILTRO_FK")
                        .IsRequired();

                    b.Navigation("Filtro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("OpcionesGlobales")
                        .HasForeignKey("FiltroCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_OPCIONES_FILTRO_FK")
                        .IsRequired();

                    b.Navigation("Filtro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("Opciones")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_CAMPO_FK")
                        .IsRequired();

                    // FiltroCod is shared with the key to PLN_FILTROS_CAMPOS above, so option and
                    // field belong to the same filter.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", "FiltroOpcion")
                        .WithMany("Campos")
                        .HasForeignKey("FiltroCod", "NOpcion")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK")
                        .IsRequired();

                    b.Navigation("Campo");

                    b.Navigation("FiltroOpcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
                {
                    // NoAction matches the key Up re-created. With Cascade here, deleting a
                    // configuration would reach PLN_FILTROS_VALORES through its filters and
                    // through its plannings.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("Valores")
                        .HasForeignKey("FiltroCod")
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_FILTROS_VALORES_FILTRO_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Filtros")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_VALORES_PLANIFICACION_FK")
                        .IsRequired();

                    b.Navigation("Filtro");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", b =>
                {
                    // The whole key of FiltroValor is the first two parts of this entity's key.
                    // Deleting a filter value removes its numbered values.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", "Valor")
                        .WithMany("Opciones")
                        .HasForeignKey("PlanificacionCod", "FiltroCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_VALOR_FK")
                        .IsRequired();

                    b.Navigation("Valor");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcionCampo", b =>
                {
                    // NoAction matches the key Up re-created, which is the one whose dependent
                    // NCampo pairs with NCAMPO.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("Valores")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_CAMPO_FK")
                        .IsRequired();

                    // NOpcion pairs by position with the principal's NValor, the column Up
                    // renamed.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", "Opcion")
                        .WithMany("Campos")
                        .HasForeignKey("PlanificacionCod", "FiltroCod", "NOpcion")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_OPCION_FK")
                        .IsRequired();

                    b.Navigation("Campo");

                    b.Navigation("Opcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    // NoAction matches the key Up re-created. With Cascade here, deleting a
                    // configuration would reach groups through its categories and through its
                    // plannings.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Grupos")
                        .HasForeignKey("CategoriaCod")
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_GRUPOS_CATEGORIA_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Grupos")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_PLANIFICACION_FK")
                        .IsRequired();

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", "Grupo")
                        .WithMany("Recursos")
                        .HasForeignKey("GrupoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_RECURSOS_GRUPO_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Grupos")
                        .HasForeignKey("RecursoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_RECURSOS_RECURSO_FK")
                        .IsRequired();

                    b.Navigation("Grupo");

                    b.Navigation("Recurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", "Grupo")
                        .WithMany("Tareas")
                        .HasForeignKey("GrupoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_TAREAS_GRUPO_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Grupos")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_TAREAS_TAREA_FK")
                        .IsRequired();

                    b.Navigation("Grupo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Movimiento", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Movimientos")
                        .HasForeignKey("ArticuloCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_MOVIMIENTOS_ARTICULO_FK")
                        .IsRequired();

                    b.Navigation("Articulo");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Planificaciones")
                        .HasForeignKey("ConfiguracionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_PLANIFICACIONES_CONFIGURACION_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Planificaciones")
                        .HasForeignKey("EmpresaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_PLANIFICACIONES_EMPRESA_FK")
                        .IsRequired();

                    // Deleting the applied scenario clears EscenarioAplicadoCod; the planning
                    // itself stays.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "EscenarioAplicado")
                        .WithOne("AplicadoEn")
                        .HasForeignKey("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "EscenarioAplicadoCod")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("PLN_PLANIFICACIONES_ESCENARIOAPLICADO_FK");

                    b.Navigation("Configuracion");

                    b.Navigation("Empresa");

                    b.Navigation("EscenarioAplicado");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", b =>
                {
                    // NoAction, as for groups. Both categories and plannings cascade down from a
                    // configuration.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Recursos")
                        .HasForeignKey("CategoriaCod")
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_RECURSOS_CATEGORIA_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Recursos")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_RECURSOS_PLANIFICACION_FK")
                        .IsRequired();

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.RecursoCapacidad", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Capacidades")
                        .HasForeignKey("RecursoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_RECURSOS_CAPACIDADES_RECURSO_FK")
                        .IsRequired();

                    b.Navigation("Recurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Subtareas")
                        .HasForeignKey("ConfiguracionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_SUBTAREAS_CONFIGURACION_FK")
                        .IsRequired();

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", b =>
                {
                    // NoAction, while the subtask side cascades. Deleting a subtask removes its
                    // omissions, but deleting a category is refused while omissions name it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Omisiones")
                        .HasForeignKey("CategoriaCod")
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", "Subtarea")
                        .WithMany("Omisiones")
                        .HasForeignKey("SubtareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_SUBTAREAS_OMISIONES_SUBTAREA_FK")
                        .IsRequired();

                    b.Navigation("Categoria");

                    b.Navigation("Subtarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
                {
                    // NoAction matches the key Up re-created. Tasks cascade from plannings, and
                    // categories cascade from configurations.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Tareas")
                        .HasForeignKey("CategoriaCod")
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_TAREAS_CATEGORIA_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Tareas")
                        .HasForeignKey("PlanificacionCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_PLANIFICACION_FK")
                        .IsRequired();

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaConsumo", b =>
                {
                    // NoAction matches the key Up re-created. With Cascade here, deleting a
                    // planning would reach these rows through its articles and through its tasks.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Consumos")
                        .HasForeignKey("ArticuloCod")
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_TAREAS_CONSUMOS_ARTICULO_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Consumos")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_CONSUMOS_TAREA_FK")
                        .IsRequired();

                    b.Navigation("Articulo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", b =>
                {
                    // Both keys cascade: deleting a task removes every link row where it is either
                    // the dependency or the dependent.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Dependencia")
                        .WithMany("Dependientes")
                        .HasForeignKey("DependenciaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_DEPENDENCIASS_DEPENDENCIA_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Dependiente")
                        .WithMany("Dependencias")
                        .HasForeignKey("DependienteCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_DEPENDENCIASS_DEPENDIENTE_FK")
                        .IsRequired();

                    b.Navigation("Dependencia");

                    b.Navigation("Dependiente");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaProducto", b =>
                {
                    // NoAction, for the same two-path reason as the consumption key above.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Productos")
                        .HasForeignKey("ArticuloCod")
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_TAREAS_PRODUCTOS_ARTICULO_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Productos")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_PRODUCTOS_TAREA_FK")
                        .IsRequired();

                    b.Navigation("Articulo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Recursos")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_RECURSOS_TAREA_FK")
                        .IsRequired();

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
                {
                    // Deleting a resource deletes the task options that use it.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Opciones")
                        .HasForeignKey("RecursoCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_RECURSO_FK")
                        .IsRequired();

                    // Deleting a resource slot deletes its options. The key pairs the dependent's
                    // NRecurso with the principal's NRECURSO.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", "TareaRecurso")
                        .WithMany("Opciones")
                        .HasForeignKey("TareaCod", "NRecurso")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_TAREARECURSO_FK")
                        .IsRequired();

                    b.Navigation("Recurso");

                    b.Navigation("TareaRecurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
                {
                    // NoAction matches the key Up re-created. Subtasks cascade from
                    // configurations, and tasks from plannings.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", "Subtarea")
                        .WithMany("Tareas")
                        .HasForeignKey("SubtareaCod")
                        .OnDelete(DeleteBehavior.NoAction)
                        .HasConstraintName("PLN_TAREAS_SUBTAREAS_SUBTAREA_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Subtareas")
                        .HasForeignKey("TareaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_SUBTAREAS_TAREA_FK")
                        .IsRequired();

                    b.Navigation("Subtarea");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
                {
                    // The relation is optional. Deleting a company clears EmpresaPredeterminadaCod
                    // of every user whose default company it is.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "EmpresaPredeterminada")
                        .WithMany("UsusariosConPredeterminada")
                        .HasForeignKey("EmpresaPredeterminadaCod")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("PLN_USUARIOS_EMPRESAPREDETERMINADA_FK");

                    b.Navigation("EmpresaPredeterminada");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", b =>
                {
                    // Deleting either a company or a user removes their link rows.
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Usuarios")
                        .HasForeignKey("EmpresaCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_USUARIOS_EMPRESAS_EMPRESA_FK")
                        .IsRequired();

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", "Usuario")
                        .WithMany("Empresas")
                        .HasForeignKey("UsuarioCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_USUARIOS_EMPRESAS_USUARIO_FK")
                        .IsRequired();

                    b.Navigation("Empresa");

                    b.Navigation("Usuario");
                });

            // The third pass lists navigations from the principal side: collections, plus the
            // inverse ends of the one-to-one links.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    b.Navigation("Cargas");

                    // Inverse of Siguiente: the activity that names this one as its next, if any.
                    b.Navigation("Previa");

                    b.Navigation("Recursos");

                    b.Navigation("Subtareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    b.Navigation("Avisos");

                    b.Navigation("Consumos");

                    b.Navigation("Movimientos");

                    b.Navigation("Productos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", b =>
                {
                    b.Navigation("Grupos");

                    b.Navigation("Omisiones");

                    b.Navigation("Recursos");

                    b.Navigation("Tareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", b =>
                {
                    b.Navigation("Categorias");

                    b.Navigation("Empresas");

                    b.Navigation("Filtros");

                    b.Navigation("Planificaciones");

                    b.Navigation("Subtareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
                {
                    b.Navigation("Filtros");

                    b.Navigation("Planificaciones");

                    b.Navigation("Usuarios");

                    // Inverse of Usuario.EmpresaPredeterminada: the users whose default is this
                    // company.
                    b.Navigation("UsusariosConPredeterminada");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
                {
                    b.Navigation("Campos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    b.Navigation("Actividades");

                    // Inverse of Planificacion.EscenarioAplicado. The unique index on
                    // EscenarioAplicadoCod keeps it to at most one planning.
                    b.Navigation("AplicadoEn");

                    b.Navigation("Avisos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    b.Navigation("Campos");

                    b.Navigation("OpcionesDeEmpresa");

                    b.Navigation("OpcionesGlobales");

                    b.Navigation("Valores");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    b.Navigation("Opciones");

                    b.Navigation("OpcionesDeEmpresa");

                    b.Navigation("Valores");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
                {
                    b.Navigation("Campos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
                {
                    b.Navigation("Opciones");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", b =>
                {
                    b.Navigation("Campos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    b.Navigation("Recursos");

                    b.Navigation("Tareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    b.Navigation("Articulos");

                    b.Navigation("Escenarios");

                    b.Navigation("Filtros");

                    b.Navigation("Grupos");

                    b.Navigation("Recursos");

                    b.Navigation("Tareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", b =>
                {
                    b.Navigation("Avisos");

                    b.Navigation("Capacidades");

                    b.Navigation("Grupos");

                    b.Navigation("Opciones");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
                {
                    b.Navigation("Omisiones");

                    b.Navigation("Tareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
                {
                    b.Navigation("Actividades");

                    b.Navigation("Avisos");

                    b.Navigation("Consumos");

                    // Dependencias and Dependientes are the two collections of the
                    // TareaDependencia join, one for each side of the link.
                    b.Navigation("Dependencias");

                    b.Navigation("Dependientes");

                    b.Navigation("Grupos");

                    b.Navigation("Productos");

                    b.Navigation("Recursos");

                    b.Navigation("Subtareas");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
                {
                    b.Navigation("Opciones");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
                {
                    b.Navigation("Actividades");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
                {
                    b.Navigation("Actividades");
                });

            // The user's company links through PLN_USUARIOS_EMPRESAS, separate from the single
            // default company.
            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
                {
                    b.Navigation("Empresas");
                });
#pragma warning restore 612, 618
        }
    }
}
