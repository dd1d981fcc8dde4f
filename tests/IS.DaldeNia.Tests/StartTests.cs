using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class StartTests
    {
        private readonly DatabaseFixture _database;

        public StartTests(DatabaseFixture database)
        {
            _database = database;
        }

        [Fact]
        public void StartSeedsFreshDatabaseOnceAndSetsCurrentInspector()
        {
            Assert.Equal(1, Current.Inspector_Id);
            Assert.Equal("Иванов Пётр Сергеевич", Current.Inspector.FullName);
            Assert.Equal(1, Current.Inspectorate_Id);
            Assert.Equal("Инспекция гостехнадзора Далдении", Current.Inspectorate.Name);
            Assert.True(Current.IsMain);
            Assert.Equal(14, Current.RegionCode);

            Program.Start(_database.ConnectionString);

            using (var context = new UnitOfWork())
            {
                Assert.Equal(2, context.DbSet<Inspectorate>().Count());
                Assert.Equal(2, context.DbSet<Inspector>().Count());
            }
        }
    }
}
