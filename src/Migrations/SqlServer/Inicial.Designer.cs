#pragma warning disable IDE0301, IDE0060, RS0030
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations.SqlServer;

partial class Inicial
{
    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
        modelBuilder
            .HasAnnotation("ProductVersion", "7.0.4")
            .HasAnnotation("Proxies:ChangeTracking", false)
            .HasAnnotation("Proxies:CheckEquality", false)
            .HasAnnotation("Proxies:LazyLoading", true)
            .HasAnnotation("Relational:MaxIdentifierLength", 128);

        SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.Articulo", b =>
            {
                b.Property<string>("Cod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("Ciclo")
                    .IsRequired()
                    .HasMaxLength(256)
                    .HasColumnType("nvarchar(256)");

                b.Property<string>("Descripcion")
                    .IsRequired()
                    .HasMaxLength(256)
                    .HasColumnType("nvarchar(256)");

                b.Property<string>("DivisionCod")
                    .IsRequired()
                    .HasMaxLength(3)
                    .HasColumnType("nvarchar(3)");

                b.Property<DateTime>("FecAlta")
                    .HasColumnType("datetime2");

                b.Property<DateTime>("FecMod")
                    .HasColumnType("datetime2");

                b.Property<int>("Lote")
                    .HasColumnType("int");

                b.Property<int>("Plazo")
                    .HasColumnType("int");

                b.Property<string>("Tipo")
                    .IsRequired()
                    .HasMaxLength(256)
                    .HasColumnType("nvarchar(256)");

                b.Property<double>("Tolerancia")
                    .HasColumnType("float");

                b.Property<string>("UsuAlta")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("UsuMod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.HasKey("Cod");

                b.HasIndex("DivisionCod");

                b.ToTable("PLN_ARTICULOS", (string)null);
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.ArticuloStock", b =>
            {
                b.Property<string>("ArticuloCod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<bool>("Abierta")
                    .HasColumnType("bit");

                b.Property<bool>("AptaProduccion")
                    .HasColumnType("bit");

                b.Property<string>("Ciclo")
                    .IsRequired()
                    .HasMaxLength(256)
                    .HasColumnType("nvarchar(256)");

                b.Property<DateTime?>("FinGarantia")
                    .HasColumnType("datetime2");

                b.Property<string>("Lote")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<double>("Stock")
                    .HasColumnType("float");

                b.HasKey("ArticuloCod", "Lote");

                b.ToTable("PLN_ARTICULOS_STOCK", (string)null);
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.Division", b =>
            {
                b.Property<string>("Cod")
                    .HasMaxLength(3)
                    .HasColumnType("nvarchar(3)");

                b.Property<string>("Descripcion")
                    .IsRequired()
                    .HasMaxLength(256)
                    .HasColumnType("nvarchar(256)");

                b.HasKey("Cod");

                b.ToTable("PLN_DIVISIONES", (string)null);
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.Grupo", b =>
            {
                b.Property<string>("Cod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("Descripcion")
                    .IsRequired()
                    .HasMaxLength(256)
                    .HasColumnType("nvarchar(256)");

                b.HasKey("Cod");

                b.ToTable("PLN_GRUPOS", (string)null);
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.GrupoRecurso", b =>
            {
                b.Property<string>("GrupoCod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("RecursoCod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.HasKey("GrupoCod", "RecursoCod");

                b.HasIndex("RecursoCod");

                b.ToTable("PLN_GRUPOS_RECURSOS", (string)null);
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.GrupoTarea", b =>
            {
                b.Property<string>("GrupoCod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("TareaCod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.HasKey("GrupoCod", "TareaCod");

                b.HasIndex("TareaCod");

                b.ToTable("PLN_GRUPOS_TAREAS", (string)null);
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.Recurso", b =>
            {
                b.Property<string>("Cod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("Ciclo")
                    .IsRequired()
                    .HasMaxLength(256)
                    .HasColumnType("nvarchar(256)");

                b.Property<int>("CoeficienteOEE")
                    .HasColumnType("int");

                b.Property<string>("Descripcion")
                    .IsRequired()
                    .HasMaxLength(256)
                    .HasColumnType("nvarchar(256)");

                b.Property<string>("DivisionCod")
                    .IsRequired()
                    .HasMaxLength(3)
                    .HasColumnType("nvarchar(3)");

                b.Property<DateTime>("FecAlta")
                    .HasColumnType("datetime2");

                b.Property<DateTime>("FecMod")
                    .HasColumnType("datetime2");

                b.Property<int>("UnidadTiempo")
                    .HasColumnType("int");

                b.Property<string>("UsuAlta")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("UsuMod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.HasKey("Cod");

                b.HasIndex("DivisionCod");

                b.ToTable("PLN_RECURSOS", (string)null);
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.RecursoCapacidad", b =>
            {
                b.Property<string>("RecursoCod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<DateTime>("_INICIO")
                    .HasColumnType("datetime2");

                b.Property<DateTime>("_FIN")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("datetime2");

                b.Property<TimeSpan>("Duracion")
                    .HasColumnType("time");

                b.Property<DateTime?>("FecAlta")
                    .HasColumnType("datetime2");

                b.Property<DateTime?>("FecMod")
                    .HasColumnType("datetime2");

                b.Property<string>("Tipo")
                    .IsRequired()
                    .HasMaxLength(256)
                    .HasColumnType("nvarchar(256)");

                b.Property<string>("UsuAlta")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("UsuMod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.HasKey("RecursoCod", "_INICIO");

                b.ToTable("PLN_RECURSOS_CAPACIDADES", (string)null);
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.RecursoCapacidadUnitaria", b =>
            {
                b.Property<string>("RecursoCod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<DateTime>("_INICIO")
                    .HasColumnType("datetime2");

                b.Property<DateTime>("_FIN")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("datetime2");

                b.Property<double>("Capacidad")
                    .HasColumnType("float");

                b.Property<DateTime?>("FecAlta")
                    .HasColumnType("datetime2");

                b.Property<DateTime?>("FecMod")
                    .HasColumnType("datetime2");

                b.Property<string>("UsuAlta")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("UsuMod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.HasKey("RecursoCod", "_INICIO");

                b.ToTable("PLN_RECURSOS_CAPACIDADES_UNITARIAS", (string)null);
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.Tarea", b =>
            {
                b.Property<string>("Cod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("Ciclo")
                    .IsRequired()
                    .HasMaxLength(256)
                    .HasColumnType("nvarchar(256)");

                b.Property<double>("CicloMaquina")
                    .HasColumnType("float");

                b.Property<DateTime>("FecAlta")
                    .HasColumnType("datetime2");

                b.Property<DateTime>("FecMod")
                    .HasColumnType("datetime2");

                b.Property<double>("MOD")
                    .HasColumnType("float");

                b.Property<string>("RecursoCapacidadCod")
                    .IsRequired()
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<double>("SetUp")
                    .HasColumnType("float");

                b.Property<string>("UsuAlta")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("UsuMod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.HasKey("Cod");

                b.ToTable("PLN_TAREAS", (string)null);
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.TareaConsumo", b =>
            {
                b.Property<string>("TareaCod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("ArticuloCod")
                    .HasMaxLength(36)
                    .HasColumnType("nvarchar(36)");

                b.Property<string>("Cantidad")
                    .HasColumnType("nvarchar(max)");

                b.HasKey("TareaCod", "ArticuloCod");

                b.HasIndex("ArticuloCod");

                b.ToTable("PLN_TAREAS_CONSUMOS", (string)null);
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.Articulo", b =>
            {
                b.HasOne("Dalrazo.Planner.Api.Abstracciones.Division", "Division")
                    .WithMany()
                    .HasForeignKey("DivisionCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("Division");
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.ArticuloStock", b =>
            {
                b.HasOne("Dalrazo.Planner.Api.Abstracciones.Articulo", "Articulo")
                    .WithMany("Stock")
                    .HasForeignKey("ArticuloCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("Articulo");
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.GrupoRecurso", b =>
            {
                b.HasOne("Dalrazo.Planner.Api.Abstracciones.Grupo", "Grupo")
                    .WithMany("GruposRecursos")
                    .HasForeignKey("GrupoCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne("Dalrazo.Planner.Api.Abstracciones.Recurso", "Recurso")
                    .WithMany("GruposRecursos")
                    .HasForeignKey("RecursoCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("Grupo");

                b.Navigation("Recurso");
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.GrupoTarea", b =>
            {
                b.HasOne("Dalrazo.Planner.Api.Abstracciones.Grupo", "Grupo")
                    .WithMany("GruposTareas")
                    .HasForeignKey("GrupoCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne("Dalrazo.Planner.Api.Abstracciones.Tarea", "Tarea")
                    .WithMany("GruposTareas")
                    .HasForeignKey("TareaCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("Grupo");

                b.Navigation("Tarea");
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.Recurso", b =>
            {
                b.HasOne("Dalrazo.Planner.Api.Abstracciones.Division", "Division")
                    .WithMany()
                    .HasForeignKey("DivisionCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("Division");
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.RecursoCapacidad", b =>
            {
                b.HasOne("Dalrazo.Planner.Api.Abstracciones.Recurso", "Recurso")
                    .WithMany("Capacidades")
                    .HasForeignKey("RecursoCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("Recurso");
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.RecursoCapacidadUnitaria", b =>
            {
                b.HasOne("Dalrazo.Planner.Api.Abstracciones.Recurso", "Recurso")
                    .WithMany("CapacidadesUnitarias")
                    .HasForeignKey("RecursoCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("Recurso");
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.TareaConsumo", b =>
            {
                b.HasOne("Dalrazo.Planner.Api.Abstracciones.Articulo", "Articulo")
                    .WithMany("Consumos")
                    .HasForeignKey("ArticuloCod")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Dalrazo.Planner.Api.Abstracciones.Tarea", "Tarea")
                    .WithMany("Consumos")
                    .HasForeignKey("TareaCod")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("Articulo");

                b.Navigation("Tarea");
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.Articulo", b =>
            {
                b.Navigation("Consumos");

                b.Navigation("Stock");
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.Grupo", b =>
            {
                b.Navigation("GruposRecursos");

                b.Navigation("GruposTareas");
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.Recurso", b =>
            {
                b.Navigation("Capacidades");

                b.Navigation("CapacidadesUnitarias");

                b.Navigation("GruposRecursos");
            });

        modelBuilder.Entity("Dalrazo.Planner.Api.Abstracciones.Tarea", b =>
            {
                b.Navigation("Consumos");

                b.Navigation("GruposTareas");
            });
#pragma warning restore 612, 618
    }
}
#pragma warning restore IDE0301, IDE0060, RS0030
