/*
 * Builds the NHibernate session factory for PostgreSQL from a convention-based mapping of every
 * DomainObject subclass. Build sets up the connection, adds the mapping from CreateMapping,
 * updates the database schema and only then builds the factory. CreateMapping picks the entity
 * types, sets table, column, inheritance and collection rules through mapper predicates and
 * BeforeMap handlers, then compiles the mapping. IsStored decides which properties get columns.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using IS.DaldeNia.Core.Data;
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
        /// <summary>
        /// The schema is updated against the live database on each call, before the factory exists;
        /// Execute(false, true) applies the changes without printing the script.
        /// </summary>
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
            // Both IS.DaldeNia.Core.Data and IS.DaldeNia.Platform.Core.Data contain ".Core.Data",
            // so entities from both namespaces are mapped, but only types from DomainObject's own
            // assembly.
            var entities = typeof(DomainObject).Assembly.GetTypes()
                .Where(t => typeof(DomainObject).IsAssignableFrom(t) && t != typeof(DomainObject) && t.Namespace.Contains(".Core.Data"))
                .ToList();

            var mapper = new ConventionModelMapper();
            mapper.IsEntity((type, declared) => entities.Contains(type));
            // Only direct subclasses of DomainObject get their own table; deeper subclasses are
            // mapped into their root's table.
            mapper.IsRootEntity((type, declared) => type.BaseType == typeof(DomainObject));
            // Наследники (операции, лица) хранятся в таблице корневого класса с признаком Discriminator.
            mapper.IsTablePerClassHierarchy((type, declared) => entities.Any(x => x != type && (x.IsSubclassOf(type) || type.IsSubclassOf(x))));
            mapper.IsComponent((type, declared) => type == typeof(Address));
            // Вычисляемые свойства (без set) и коллекции представлений не хранятся.
            mapper.IsPersistentProperty((member, declared) => IsStored(member as PropertyInfo));
            mapper.BeforeMapClass += (inspector, type, map) =>
            {
                map.Id(id => id.Generator(Generators.Identity));
                map.Lazy(false);
                map.Abstract(type.IsAbstract);
                // A discriminator is set only on a class that some entity directly inherits from.
                // For example, Operation gets a Discriminator column with the value "Operation",
                // and each subclass writes its own class name.
                if (entities.Any(x => x.BaseType == type))
                {
                    map.Discriminator(discriminator => discriminator.Column("Discriminator"));
                    map.DiscriminatorValue(type.Name);
                }
                // Представления (имя класса оканчивается на View) создаются в Views.sql и только читаются.
                if (type.Name.EndsWith("View"))
                {
                    map.SchemaAction(SchemaAction.None);
                    map.Mutable(false);
                }
            };
            mapper.BeforeMapSubclass += (inspector, type, map) =>
            {
                map.DiscriminatorValue(type.Name);
                map.Lazy(false);
            };
            mapper.BeforeMapProperty += (inspector, member, map) =>
            {
                if (member.LocalMember.GetPropertyOrFieldType() == typeof(string))
                {
                    map.Length(4000);
                }
                // Свойство, которое сообщает об изменении, NHibernate заполняет через поле _name.
                var name = member.LocalMember.Name;
                // The field name is the property name with a lower-cased first letter and an
                // underscore prefix, so OperationDate maps to _operationDate. It is looked up only
                // on the declaring type as a non-public instance field.
                if (member.LocalMember.DeclaringType.GetField("_" + char.ToLower(name[0]) + name.Substring(1), BindingFlags.NonPublic | BindingFlags.Instance) != null)
                {
                    map.Access(Accessor.Field);
                }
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
            // Коллекция записей хранится в их таблице столбцом <корневой класс владельца>_Id.
            mapper.BeforeMapBag += (inspector, member, map) =>
            {
                var owner = member.GetContainerEntity(inspector);
                // The key column is named after the root class, so a collection declared on a
                // subclass of Operation still uses Operation_Id.
                while (owner.BaseType != typeof(DomainObject))
                {
                    owner = owner.BaseType;
                }
                map.Key(key => key.Column(owner.Name + "_Id"));
                map.Cascade(Cascade.All | Cascade.DeleteOrphans);
            };
            // Документ об обучении, составленный по заявлению или экзамену, сохраняется вместе с операцией.
            mapper.Class<EducationDocumentCertificateIssueOperation>(map => map.ManyToOne(x => x.EducationDocument, m => m.Cascade(Cascade.Persist)));
            return mapper.CompileMappingFor(entities);
        }

        private static bool IsStored(PropertyInfo property)
        {
            // A string is itself IEnumerable, so strings are excluded here to keep string
            // properties of View classes stored.
            var isViewCollection = property != null && property.DeclaringType.Name.EndsWith("View")
                && property.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(property.PropertyType);
            // A null property, meaning a field or another member kind, is never stored; neither
            // are properties without a setter.
            return property != null && property.CanWrite && !isViewCollection;
        }
    }
}
