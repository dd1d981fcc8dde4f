/*
 * Checks start-up and command error handling against the shared database. The first test asserts
 * the current inspector and inspectorate already in place when it runs. It then starts the program
 * again and expects exactly two inspectorates and two inspectors afterwards, so a repeated start
 * adds no seed rows. The second test makes a card command throw and expects a single error message
 * while the card stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common;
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

            // A second start on the same database must leave the seed rows at two of each.
            Program.Start(_database.ConnectionString);

            using (var context = new UnitOfWork())
            {
                Assert.Equal(2, context.DbSet<Inspectorate>().Count());
                Assert.Equal(2, context.DbSet<Inspector>().Count());
            }
        }

        [Fact]
        public void ErrorOfACommandIsShownAndTheCardStaysOpen()
        {
            PersonView person;
            using (var context = new UnitOfWork(false))
            {
                // Seeded person 123, for whom the issue command throws InvalidOperationException.
                person = context.DbSet<PersonView>().Single(x => x.Number == 123);
            }
            using (var card = new PersonCardWinForm(person, PersonOperationPage.RegisterCertificate))
            {
                card.Show();
                // The message loop hands an exception of a click to Application.OnThreadException.
                var messages = Ui.Answering(DialogResult.OK, () =>
                {
                    try
                    {
                        Ui.Click(card, "Выдать удостоверение");
                    }
                    catch (InvalidOperationException ex)
                    {
                        Application.OnThreadException(ex);
                    }
                });

                // Exactly one message, answered OK, starting with the command error text, and the
                // card is not disposed.
                Assert.StartsWith("Ошибка при выполнении команды.", messages.Single());
                Assert.False(card.IsDisposed);
            }
        }
    }
}
