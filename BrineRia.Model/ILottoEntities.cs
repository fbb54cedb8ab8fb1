using System.Data.Objects;

namespace BrineRia.Model
{
    /// <summary>
    /// The store behind the services: the two members of the Entity Framework ObjectContext that they use.
    /// </summary>
    public interface ILottoEntities
    {
        IObjectSet<TEntity> CreateObjectSet<TEntity>() where TEntity : class;
        /// <summary>
        /// Returns the number of objects written, as ObjectContext.SaveChanges does.
        /// </summary>
        int SaveChanges();
    }
}
