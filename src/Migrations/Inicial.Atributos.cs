using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Planner.Api.Repositorios.Contextos;

#nullable disable

namespace Dalrazo.Planner.Api.Repositorios.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ContextoPlanner))]
    [Migration("20230504121622_Inicial")]
    public partial class Inicial : Migration
    {
    }
}
