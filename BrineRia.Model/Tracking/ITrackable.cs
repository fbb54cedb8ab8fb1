using System;

namespace BrineRia.Model.Tracking
{
    /// <summary>
    /// Identica objetos trazables
    /// </summary>
    public interface ITrackable
    {
        /// <summary>
        /// Fecha de creación
        /// </summary>
        DateTime CreationDate { get; set; }
        /// <summary>
        /// Fecha de la última modificación
        /// </summary>
        DateTime ModifiedDate { get; set; }
        /// <summary>
        /// Login del usuario que creó el objeto
        /// </summary>
        string CreatedBy { get; set; }
        /// <summary>
        /// Login del usuario que modificó el objeto por última vez
        /// </summary>
        string ModifiedBy { get; set; }
    }
}
