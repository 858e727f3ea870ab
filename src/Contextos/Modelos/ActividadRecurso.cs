namespace Dalrazo.Planner.Api.Repositorios.Contextos.Modelos
{
    /// <summary>
    /// Links an activity to the resource option it uses; TareaCod, NRecurso and NOpcion together
    /// point to one TareaRecursoOpcion.
    /// </summary>
    public class ActividadRecurso
    {
        public virtual string? TareaCod { get; set; }
        public virtual int NRecurso { get; set; }
        public virtual int NOpcion { get; set; }

        /// <summary>
        ///     Pues eso, la opción que se está usando en esta actividad
        /// </summary>
        public virtual TareaRecursoOpcion? Opcion { get; set; }
        /// <summary>
        /// Code of the activity that receives this resource contribution.
        /// </summary>
        public virtual string? ActividadCod { get; set; }

        /// <summary>
        ///     La actividad a la que pertenece el aporte del recurso
        /// </summary>
        public virtual Actividad? Actividad { get; set; }
    }
}
