using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Mapping.ByCode;
using NHibernate.Tool.hbm2ddl;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Соглашения отображения сущностей на таблицы и создание фабрики сессий.
    /// Таблица - имя класса, столбец - имя свойства, ссылка X - столбец X_Id.
    /// </summary>
    public static class DatabaseConfiguration
    {
        public static ISessionFactory Build(string connectionString)
        {
            var configuration = new Configuration();
            configuration.DataBaseIntegration(db =>
            {
                db.ConnectionString = connectionString;
                db.Dialect<PostgreSQL83Dialect>();
                db.Driver<NpgsqlDriver>();
                db.KeywordsAutoImport = Hbm2DDLKeyWords.None;
            });
            configuration.AddMapping(CreateMapping());
            new SchemaUpdate(configuration).Execute(false, true);
            return configuration.BuildSessionFactory();
        }

        private static HbmMapping CreateMapping()
        {
            var entities = typeof(DomainObject).Assembly.GetTypes()
                .Where(t => typeof(DomainObject).IsAssignableFrom(t) && t != typeof(DomainObject))
                .ToList();

            var mapper = new ConventionModelMapper();
            mapper.IsEntity((type, declared) => entities.Contains(type));
            mapper.IsRootEntity((type, declared) => type.BaseType == typeof(DomainObject));
            mapper.BeforeMapClass += (inspector, type, map) =>
            {
                map.Id(id => id.Generator(Generators.Identity));
                map.Lazy(false);
            };
            mapper.BeforeMapManyToOne += (inspector, member, map) =>
            {
                var column = member.LocalMember.Name + "_Id";
                map.Column(column);
                // Рядом со ссылкой X может стоять свойство X_Id того же столбца: его и записываем.
                if (member.LocalMember.DeclaringType.GetProperty(column) != null)
                {
                    map.Insert(false);
                    map.Update(false);
                }
            };
            return mapper.CompileMappingFor(entities);
        }
    }
}
