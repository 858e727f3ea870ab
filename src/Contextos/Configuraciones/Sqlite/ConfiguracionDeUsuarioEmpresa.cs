/*
 * Maps UsuarioEmpresa, the link between Usuario and Empresa that fills Usuario.Empresas and
 * Empresa.Usuarios, to PLN_USUARIOS_EMPRESAS for the SQLite controller.
 */
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Planner.Api.Repositorios.Contextos.Modelos;

namespace Dalrazo.Planner.Api.Repositorios.Contextos.Configuraciones.Sqlite;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoPlanner>))]
public class ConfiguracionDeUsuarioEmpresa : ConfiguradorDeContextoBd<ContextoPlanner,UsuarioEmpresa>
{
    public const string TABLA = "PLN_USUARIOS_EMPRESAS";

    public override ControladorBD Controlador => ControladorBD.SqLite;

    public override void Configure(EntityTypeBuilder<UsuarioEmpresa> entity)
    {
        entity.ToTable(TABLA);

        // The key is the pair itself, so a user is linked to a given company at most once.
        entity.HasKey(e => new
        {
            e.UsuarioCod,
            e.EmpresaCod
        }).HasName($"{TABLA}_PK");

        // Both foreign keys cascade, so deleting either a user or a company removes its links.
        // This constraint is named PLN_USUARIOS_EMPRESAS_USUARIO_FK.
        entity.HasOne(e => e.Usuario)
            .WithMany(e => e.Empresas)
            .HasForeignKey(e => e.UsuarioCod)
            .HasConstraintName($"{TABLA}_{nameof(Usuario).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();
        
        entity.HasOne(e => e.Empresa)
            .WithMany(e => e.Usuarios)
            .HasForeignKey(e => e.EmpresaCod)
            .HasConstraintName($"{TABLA}_{nameof(Empresa).ToUpper()}_FK")
            .OnDelete(DeleteBehavior.Cascade)
            .IsRequired();
    }
}
