using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    [DbContext(typeof(ContextoPlanner))]
    [Migration("20230522143449_InicioMaxYFinMinDeActividad")]
    public partial class InicioMaxYFinMinDeActividad : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "6.0.9");

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<bool>("Bloqueada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BLOQUEADA");

                    b.Property<string>("EscenarioCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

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

                    b.Property<string>("SiguienteCod")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Subcontratada")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SUBCONTRATADA");

                    b.Property<string>("TareaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Cod")
                        .HasName("PLN_ACTIVIDADES_PK");

                    b.HasIndex("EscenarioCod");

                    b.HasIndex("SiguienteCod")
                        .IsUnique();

                    b.HasIndex("TareaCod");

                    b.ToTable("PLN_ACTIVIDADES", (string)null);
                });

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

                    b.Property<double>("Horas")
                        .HasColumnType("REAL")
                        .HasColumnName("HORAS");

                    b.HasKey("ActividadCod", "Inicio")
                        .HasName("PLN_ACTIVIDADES_CARGAS_PK");

                    b.ToTable("PLN_ACTIVIDADES_CARGAS", (string)null);
                });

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

                    b.HasKey("ActividadCod", "NRecurso")
                        .HasName("PLN_ACTIVIDADES_RECURSOS_PK");

                    b.HasIndex("TareaCod", "NRecurso", "NOpcion");

                    b.ToTable("PLN_ACTIVIDADES_RECURSOS", (string)null);
                });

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

                    b.HasKey("ActividadCod", "SubtareaCod")
                        .HasName("PLN_ACTIVIDADES_SUBTAREAS_PK");

                    b.HasIndex("TareaCod", "SubtareaCod");

                    b.ToTable("PLN_ACTIVIDADES_SUBTAREAS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("Descripcion")
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Unidad")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("UNIDAD");

                    b.HasKey("Cod")
                        .HasName("PLN_ARTICULOS_PK");

                    b.HasIndex("PlanificacionCod");

                    b.ToTable("PLN_ARTICULOS", (string)null);
                });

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
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<bool>("Grupal")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GRUPAL");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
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
                        .IsUnicode()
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
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.HasKey("Cod")
                        .HasName("PLN_EMPRESAS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_EMPRESAS", (string)null);
                });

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

                    b.HasIndex("FiltroCod");

                    b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES", (string)null);
                });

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
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Valor")
                        .IsRequired()
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    b.HasKey("EmpresaCod", "FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_PK");

                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS", (string)null);
                });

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
                        .IsUnicode()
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<int?>("CantidadMax")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CANTIDADMAX");

                    b.Property<int>("CantidadMin")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CANTIDADMIN");

                    b.Property<string>("ConfiguracionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Etiqueta")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("Libre")
                        .HasColumnType("INTEGER")
                        .HasColumnName("LIBRE");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<bool>("Repetible")
                        .HasColumnType("INTEGER")
                        .HasColumnName("REPETIBLE");

                    b.Property<int>("Seccion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SECCION");

                    b.HasKey("Cod")
                        .HasName("PLN_FILTROS_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.ToTable("PLN_FILTROS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NCAMPO");

                    b.Property<string>("Etiqueta")
                        .IsRequired()
                        .IsUnicode()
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
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<bool>("Nullable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NULLABLE");

                    b.Property<string>("Patron")
                        .HasMaxLength(200)
                        .IsUnicode()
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
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALORMAX");

                    b.Property<string>("ValorMin")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALORMIN");

                    b.HasKey("FiltroCod", "NCampo")
                        .HasName("PLN_FILTROS_CAMPOS_PK");

                    b.ToTable("PLN_FILTROS_CAMPOS", (string)null);
                });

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
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Valor")
                        .IsRequired()
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    b.HasKey("FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_FILTROS_OPCIONES_CAMPOS_PK");

                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_FILTROS_OPCIONES_CAMPOS", (string)null);
                });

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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NOPCION");

                    b.HasKey("PlanificacionCod", "FiltroCod", "NOpcion")
                        .HasName("PLN_FILTROS_VALORES_OPCIONES_PK");

                    b.ToTable("PLN_FILTROS_VALORES_OPCIONES", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcionCampo", b =>
                {
                    b.Property<string>("PlanificacionCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("FiltroCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NOpcion")
                        .HasColumnType("INTEGER");

                    b.Property<int>("NCampo")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Valor")
                        .IsRequired()
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("VALOR");

                    b.HasKey("PlanificacionCod", "FiltroCod", "NOpcion", "NCampo")
                        .HasName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_PK");

                    b.HasIndex("FiltroCod", "NCampo");

                    b.ToTable("PLN_FILTROS_VALORES_OPCIONES_CAMPOS", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("CategoriaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Descripcion")
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", b =>
                {
                    b.Property<string>("GrupoCod")
                        .HasColumnType("TEXT");

                    b.Property<string>("RecursoCod")
                        .HasColumnType("TEXT");

                    b.HasKey("GrupoCod", "RecursoCod")
                        .HasName("PLN_GRUPOS_RECURSOS_PK");

                    b.HasIndex("RecursoCod");

                    b.ToTable("PLN_GRUPOS_RECURSOS", (string)null);
                });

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

                    b.Property<string>("Concepto")
                        .HasMaxLength(100)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("CONCEPTO");

                    b.Property<string>("Extra")
                        .IsUnicode()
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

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

                    b.Property<DateOnly>("Fin")
                        .HasColumnType("TEXT")
                        .HasColumnName("FIN");

                    b.Property<DateOnly>("Inicio")
                        .HasColumnType("TEXT")
                        .HasColumnName("INICIO");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("Version")
                        .IsConcurrencyToken()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("VERSION");

                    b.HasKey("Cod")
                        .HasName("PLN_PLANIFICACIONES_PK");

                    b.HasIndex("ConfiguracionCod");

                    b.HasIndex("EmpresaCod");

                    b.HasIndex("EscenarioAplicadoCod")
                        .IsUnique();

                    b.ToTable("PLN_PLANIFICACIONES", (string)null);
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("CategoriaCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Descripcion")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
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
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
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
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("DESCRIPCION");

                    b.Property<string>("Extra")
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("EXTRA");

                    b.Property<string>("Imagen")
                        .IsUnicode(false)
                        .HasColumnType("TEXT")
                        .HasColumnName("IMAGEN");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.Property<string>("PlanificacionCod")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Plazo")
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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
                {
                    b.Property<string>("TareaCod")
                        .HasColumnType("TEXT");

                    b.Property<int>("NRecurso")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NRECURSO");

                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("TareaCod", "NRecurso")
                        .HasName("PLN_TAREAS_RECURSOS_PK");

                    b.ToTable("PLN_TAREAS_RECURSOS", (string)null);
                });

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

                    b.HasKey("TareaCod", "NRecurso", "NOpcion")
                        .HasName("PLN_TAREAS_RECURSOS_OPCIONES_PK");

                    b.HasIndex("RecursoCod");

                    b.ToTable("PLN_TAREAS_RECURSOS_OPCIONES", (string)null);
                });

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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
                {
                    b.Property<string>("Cod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasColumnName("COD");

                    b.Property<string>("IdAutenticacion")
                        .IsRequired()
                        .HasMaxLength(60)
                        .IsUnicode()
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
                        .IsUnicode()
                        .HasColumnType("TEXT")
                        .HasColumnName("NOMBRE");

                    b.HasKey("Cod")
                        .HasName("PLN_USUARIOS_PK");

                    b.HasIndex("IdAutenticacion")
                        .IsUnique()
                        .HasDatabaseName("IX_PLN_USUARIOS_IdAutenticacion");

                    b.ToTable("PLN_USUARIOS", (string)null);
                });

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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
                        .WithMany("Actividades")
                        .HasForeignKey("EscenarioCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_ESCENARIO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Siguiente")
                        .WithOne("Previa")
                        .HasForeignKey("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "SiguienteCod")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("PLN_ACTIVIDADES_SIGUIENTE_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_TAREA_FK");

                    b.Navigation("Escenario");

                    b.Navigation("Siguiente");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadCarga", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Cargas")
                        .HasForeignKey("ActividadCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_CARGAS_ACTIVIDAD_FK");

                    b.Navigation("Actividad");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadRecurso", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Recursos")
                        .HasForeignKey("ActividadCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_ACTIVIDAD_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", "Opcion")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod", "NRecurso", "NOpcion")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_ACTIVIDADES_RECURSOS_OPCION_FK");

                    b.Navigation("Actividad");

                    b.Navigation("Opcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.ActividadSubtarea", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", "Actividad")
                        .WithMany("Subtareas")
                        .HasForeignKey("ActividadCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_ACTIVIDAD_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", "Subtarea")
                        .WithMany("Actividades")
                        .HasForeignKey("TareaCod", "SubtareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_ACTIVIDADES_SUBTAREAS_SUBTAREA_FK");

                    b.Navigation("Actividad");

                    b.Navigation("Subtarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Articulos")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ARTICULOS_PLANIFICACION_FK");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Aviso", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Avisos")
                        .HasForeignKey("ArticuloCod")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_AVISOS_ARTICULO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", "Escenario")
                        .WithMany("Avisos")
                        .HasForeignKey("EscenarioCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_AVISOS_ESCENARIO_FK");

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
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_CATEGORIAS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Empresas")
                        .HasForeignKey("ConfiguracionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_EMPRESAS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Filtros")
                        .HasForeignKey("EmpresaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_EMPRESA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("OpcionesDeEmpresa")
                        .HasForeignKey("FiltroCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_FILTRO_FK");

                    b.Navigation("Empresa");

                    b.Navigation("Filtro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcionCampo", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("OpcionesDeEmpresa")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_CAMPO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", "FiltroOpcion")
                        .WithMany("Campos")
                        .HasForeignKey("EmpresaCod", "FiltroCod", "NOpcion")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_EMPRESAS_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK");

                    b.Navigation("Campo");

                    b.Navigation("FiltroOpcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Escenarios")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_ESCENARIOS_PLANIFICACION_FK");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Filtros")
                        .HasForeignKey("ConfiguracionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("Campos")
                        .HasForeignKey("FiltroCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_CAMPOS_FILTRO_FK");

                    b.Navigation("Filtro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("OpcionesGlobales")
                        .HasForeignKey("FiltroCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_OPCIONES_FILTRO_FK");

                    b.Navigation("Filtro");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcionCampo", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("Opciones")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_CAMPO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroOpcion", "FiltroOpcion")
                        .WithMany("Campos")
                        .HasForeignKey("FiltroCod", "NOpcion")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_OPCIONES_CAMPOS_FILTROOPCION_FK");

                    b.Navigation("Campo");

                    b.Navigation("FiltroOpcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Filtro", "Filtro")
                        .WithMany("Valores")
                        .HasForeignKey("FiltroCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_FILTROS_VALORES_FILTRO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Filtros")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_FILTROS_VALORES_PLANIFICACION_FK");

                    b.Navigation("Filtro");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValor", "Valor")
                        .WithMany("Opciones")
                        .HasForeignKey("PlanificacionCod", "FiltroCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_VALOR_FK");

                    b.Navigation("Valor");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcionCampo", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroCampo", "Campo")
                        .WithMany("Valores")
                        .HasForeignKey("FiltroCod", "NCampo")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_CAMPO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.FiltroValorOpcion", "Opcion")
                        .WithMany("Campos")
                        .HasForeignKey("PlanificacionCod", "FiltroCod", "NOpcion")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_FILTROS_VALORES_OPCIONES_CAMPOS_OPCION_FK");

                    b.Navigation("Campo");

                    b.Navigation("Opcion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Grupos")
                        .HasForeignKey("CategoriaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_GRUPOS_CATEGORIA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Grupos")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_PLANIFICACION_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoRecurso", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", "Grupo")
                        .WithMany("Recursos")
                        .HasForeignKey("GrupoCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_RECURSOS_GRUPO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Grupos")
                        .HasForeignKey("RecursoCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_RECURSOS_RECURSO_FK");

                    b.Navigation("Grupo");

                    b.Navigation("Recurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.GrupoTarea", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Grupo", "Grupo")
                        .WithMany("Tareas")
                        .HasForeignKey("GrupoCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_TAREAS_GRUPO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Grupos")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_GRUPOS_TAREAS_TAREA_FK");

                    b.Navigation("Grupo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Movimiento", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Movimientos")
                        .HasForeignKey("ArticuloCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_MOVIMIENTOS_ARTICULO_FK");

                    b.Navigation("Articulo");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Planificaciones")
                        .HasForeignKey("ConfiguracionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_PLANIFICACIONES_CONFIGURACION_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Planificaciones")
                        .HasForeignKey("EmpresaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_PLANIFICACIONES_EMPRESA_FK");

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
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Recursos")
                        .HasForeignKey("CategoriaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_RECURSOS_CATEGORIA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Recursos")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_RECURSOS_PLANIFICACION_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.RecursoCapacidad", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Capacidades")
                        .HasForeignKey("RecursoCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_RECURSOS_CAPACIDADES_RECURSO_FK");

                    b.Navigation("Recurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Configuracion", "Configuracion")
                        .WithMany("Subtareas")
                        .HasForeignKey("ConfiguracionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_SUBTAREAS_CONFIGURACION_FK");

                    b.Navigation("Configuracion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.SubtareaOmision", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Omisiones")
                        .HasForeignKey("CategoriaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_SUBTAREAS_OMISIONES_CATEGORIA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", "Subtarea")
                        .WithMany("Omisiones")
                        .HasForeignKey("SubtareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_SUBTAREAS_OMISIONES_SUBTAREA_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Subtarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Categoria", "Categoria")
                        .WithMany("Tareas")
                        .HasForeignKey("CategoriaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_TAREAS_CATEGORIA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Planificacion", "Planificacion")
                        .WithMany("Tareas")
                        .HasForeignKey("PlanificacionCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_PLANIFICACION_FK");

                    b.Navigation("Categoria");

                    b.Navigation("Planificacion");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaConsumo", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Consumos")
                        .HasForeignKey("ArticuloCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_TAREAS_CONSUMOS_ARTICULO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Consumos")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_CONSUMOS_TAREA_FK");

                    b.Navigation("Articulo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaDependencia", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Dependencia")
                        .WithMany("Dependientes")
                        .HasForeignKey("DependenciaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_DEPENDENCIASS_DEPENDENCIA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Dependiente")
                        .WithMany("Dependencias")
                        .HasForeignKey("DependienteCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_DEPENDENCIASS_DEPENDIENTE_FK");

                    b.Navigation("Dependencia");

                    b.Navigation("Dependiente");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaProducto", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Articulo", "Articulo")
                        .WithMany("Productos")
                        .HasForeignKey("ArticuloCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_TAREAS_PRODUCTOS_ARTICULO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Productos")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_PRODUCTOS_TAREA_FK");

                    b.Navigation("Articulo");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Recursos")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_RECURSOS_TAREA_FK");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecursoOpcion", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Recurso", "Recurso")
                        .WithMany("Opciones")
                        .HasForeignKey("RecursoCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_RECURSO_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaRecurso", "TareaRecurso")
                        .WithMany("Opciones")
                        .HasForeignKey("TareaCod", "NRecurso")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_RECURSOS_OPCIONES_TAREARECURSO_FK");

                    b.Navigation("Recurso");

                    b.Navigation("TareaRecurso");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.TareaSubtarea", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Subtarea", "Subtarea")
                        .WithMany("Tareas")
                        .HasForeignKey("SubtareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("PLN_TAREAS_SUBTAREAS_SUBTAREA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Tarea", "Tarea")
                        .WithMany("Subtareas")
                        .HasForeignKey("TareaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_TAREAS_SUBTAREAS_TAREA_FK");

                    b.Navigation("Subtarea");

                    b.Navigation("Tarea");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.UsuarioEmpresa", b =>
                {
                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Empresa", "Empresa")
                        .WithMany("Usuarios")
                        .HasForeignKey("EmpresaCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_USUARIOS_EMPRESAS_EMPRESA_FK");

                    b.HasOne("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", "Usuario")
                        .WithMany("Empresas")
                        .HasForeignKey("UsuarioCod")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("PLN_USUARIOS_EMPRESAS_USUARIO_FK");

                    b.Navigation("Empresa");

                    b.Navigation("Usuario");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Actividad", b =>
                {
                    b.Navigation("Cargas");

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
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.EmpresaFiltroOpcion", b =>
                {
                    b.Navigation("Campos");
                });

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Escenario", b =>
                {
                    b.Navigation("Actividades");

                    b.Navigation("AplicadoEn")
                        .IsRequired();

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

            modelBuilder.Entity("Dalrazo.Planner.Api.Repositorios.Contextos.Modelos.Usuario", b =>
                {
                    b.Navigation("Empresas");
                });
#pragma warning restore 612, 618
        }
    }
}
