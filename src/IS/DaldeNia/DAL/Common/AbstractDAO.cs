using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Базовый класс доступа к данным одной сущности.
    /// </summary>
    public abstract class AbstractDAO<T> where T : DomainObject
    {
        protected readonly UnitOfWork _context;

        protected AbstractDAO(UnitOfWork context)
        {
            _context = context;
        }

        public T GetById(long id)
        {
            return _context.DbSet<T>().SingleOrDefault(x => x.Id == id);
        }

        public List<T> GetAll()
        {
            return _context.DbSet<T>().OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Забывает загруженные записи, чтобы следующий запрос прочитал их из базы заново.
        /// </summary>
        public void Load()
        {
            _context.Session.Clear();
        }

        public void DeleteAndCommit(T item)
        {
            _context.Delete(item);
        }

        public T Create()
        {
            return (T)Activator.CreateInstance(typeof(T));
        }

        /// <summary>
        /// Новая запись будет сохранена при следующем сохранении единицы работы.
        /// </summary>
        public void Add(T item)
        {
            _context.Add(item);
        }
    }
}
