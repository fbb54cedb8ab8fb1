// Stand-in for the Entity Framework context over BrineRia's SQL Server database, which no EF provider served
// here can reach: one list per entity type, kept in memory, behind the ILottoEntities members the services use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;

namespace BrineRia.Model
{
    public class InMemoryLottoEntities : ILottoEntities
    {
        private readonly Dictionary<Type, IList> lists = new Dictionary<Type, IList>();
        private readonly List<object> written = new List<object>();

        public IObjectSet<TEntity> CreateObjectSet<TEntity>() where TEntity : class
        {
            return new InMemoryObjectSet<TEntity>(this);
        }

        /// <summary>
        /// Ids come from here, not from a database: in each list with an int Id, every entity still
        /// at 0 gets the next number above the list's highest, so with 1 and 2 stored, two new ones
        /// get 3 and 4.
        /// </summary>
        public int SaveChanges()
        {
            foreach (var list in lists.Values)
            {
                var idProperty = list.Count > 0 ? list[0].GetType().GetProperty("Id") : null;
                if (idProperty == null || idProperty.PropertyType != typeof(int)) continue;
                var nextId = list.Cast<object>().Max(entity => (int)idProperty.GetValue(entity, null)) + 1;
                foreach (var entity in list.Cast<object>().Where(entity => (int)idProperty.GetValue(entity, null) == 0).ToList())
                {
                    idProperty.SetValue(entity, nextId++, null);
                }
            }
            var count = written.Count;
            written.Clear();
            return count;
        }

        internal IQueryable<TEntity> Query<TEntity>()
        {
            return ((List<TEntity>)ListOf(typeof(TEntity))).AsQueryable();
        }

        private IList ListOf(Type entityType)
        {
            IList list;
            if (!lists.TryGetValue(entityType, out list))
            {
                list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(entityType));
                lists.Add(entityType, list);
            }
            return list;
        }

        /// <summary>
        /// Added entities join the list at once, so queries see them before SaveChanges, unlike
        /// Entity Framework, whose queries return only saved rows.
        /// </summary>
        internal void Add(object entity)
        {
            var list = ListOf(entity.GetType());
            if (list.Contains(entity)) return;
            list.Add(entity);
            MarkWritten(entity);
            ((INotifyPropertyChanged)entity).PropertyChanged += (sender, e) => MarkWritten(sender);
            var withRelationships = entity as IEntityWithRelationships;
            if (withRelationships == null) return;
            foreach (var relatedEnd in withRelationships.RelationshipManager.GetAllRelatedEnds().ToList())
            {
                foreach (var related in ItemsOf(relatedEnd))
                {
                    Add(related);
                }
            }
        }

        internal void Delete(object entity)
        {
            ListOf(entity.GetType()).Remove(entity);
            MarkWritten(entity);
            var withRelationships = entity as IEntityWithRelationships;
            if (withRelationships == null) return;
            foreach (var relatedEnd in withRelationships.RelationshipManager.GetAllRelatedEnds().ToList())
            {
                foreach (IEntityWithRelationships related in ItemsOf(relatedEnd))
                {
                    relatedEnd.Remove(related);
                }
            }
        }

        private static List<object> ItemsOf(IRelatedEnd relatedEnd)
        {
            var items = new List<object>();
            foreach (var item in relatedEnd) items.Add(item);
            return items;
        }

        private void MarkWritten(object entity)
        {
            if (!written.Contains(entity)) written.Add(entity);
        }
    }

    internal class InMemoryObjectSet<TEntity> : IObjectSet<TEntity> where TEntity : class
    {
        private readonly InMemoryLottoEntities entities;

        public InMemoryObjectSet(InMemoryLottoEntities entities)
        {
            this.entities = entities;
        }

        public void AddObject(TEntity entity)
        {
            entities.Add(entity);
        }

        public void DeleteObject(TEntity entity)
        {
            entities.Delete(entity);
        }

        public void Attach(TEntity entity)
        {
            // Throws, where Entity Framework would attach the entity.
            throw new NotSupportedException();
        }

        public void Detach(TEntity entity)
        {
            throw new NotSupportedException();
        }

        private IQueryable<TEntity> Query
        {
            get { return entities.Query<TEntity>(); }
        }

        public Type ElementType
        {
            get { return typeof(TEntity); }
        }

        public Expression Expression
        {
            get { return Query.Expression; }
        }

        public IQueryProvider Provider
        {
            get { return Query.Provider; }
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return Query.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
