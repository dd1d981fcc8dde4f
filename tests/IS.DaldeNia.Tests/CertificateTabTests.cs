/*
 * Drives the person card's certificate tab against the shared test database. Helpers save a person
 * and licences, WithTab builds the tab in a shown host form with its view model, and Run clicks a
 * toolbar command while a timer answers and records every message box the command raises.
 * RecordingTab takes the place of the operation card: each command that would open a card leaves
 * an Opened entry, whose execute type, item, callback and properties the tests check, and the tab
 * counts label updates. The tab shows what was stored when it was built, so later rows appear only
 * after the refresh command or a card callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts.Certificate;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Certificate.WinControls;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common.ViewModels;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary>
    /// The Database collection shares one DatabaseFixture with the other classes marked with it,
    /// and xUnit runs those classes one after another rather than in parallel.
    /// </summary>
    [Collection("Database")]
    public class CertificateTabTests
    {
        private const string Issue = "Выдать удостоверение";
        private const string Replace = "Замена удостоверения";
        /// <summary>
        /// Refused compares the whole list of messages, so this text must match the shown message
        /// exactly.
        /// </summary>
        private const string OlderThan16 = "Гражданин младше 16 лет на момент выдачи. Открытие категорий доступно только для граждан 16 лет и старше.";
        /// <summary>
        /// Run treats only open forms of exactly this type as message boxes.
        /// </summary>
        private static readonly Type MessageBoxForm = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");

        /// <summary>
        /// Вкладка, которая записывает открытие карточки операции (сама карточка - следующая задача),
        /// и карточка лица, которая считает обновления заголовков вкладок.
        /// </summary>
        private class RecordingTab : CommonCertificateIssueDataWinControl, IExecutableForm<CommonCertificateOperation>, IPersonViewModel
        {
            /// <summary>
            /// One entry per Execute call, in call order: execute type, item, callback and
            /// properties array; the test helper Opened takes them out and clears the list.
            /// </summary>
            public readonly List<Tuple<ExecuteType, CommonCertificateOperation, Action<CommonCertificateOperation>, object[]>> Opened =
                new List<Tuple<ExecuteType, CommonCertificateOperation, Action<CommonCertificateOperation>, object[]>>();

            /// <summary>
            /// Incremented by UpdateTabLabel; the new-licence test expects exactly one update after
            /// the issue callback runs.
            /// </summary>
            public int TabLabelUpdates;

            /// <summary>
            /// Returning the tab itself sends every operation card the base control opens into
            /// Execute below, so no real card appears.
            /// </summary>
            public override IExecutableForm<CommonCertificateOperation> CommonCertificateOperationForm
            {
                get { return this; }
            }

            /// <summary>
            /// Records the call instead of showing a card; the callback is kept so a test can call
            /// it the way the card would after a save.
            /// </summary>
            public void Execute(ExecuteType executeType, CommonCertificateOperation item, Action<CommonCertificateOperation> callback = null, params object[] properties)
            {
                Opened.Add(Tuple.Create(executeType, item, callback, properties));
            }

            public void UpdateTabLabel()
            {
                TabLabelUpdates++;
            }
        }

        /// <summary>
        /// Лицо со своим номером (далеко от номеров начальных данных).
        /// </summary>
        private static PhysicalPerson Person(long number, string surname, DateTime birthDate)
        {
            // The person is saved at once, and the resulting Id is what Licence and WithTab use to
            // link and load rows.
            var person = new PhysicalPerson
            {
                Number = number, Surname = surname, Firstname = "Иван", Middlename = "Петрович", BirthDate = birthDate,
                Address = new Address { FullAddress = "г. Далдень, ул. Полевая, д. 1" }
            };
            Save(person);
            return person;
        }

        /// <summary>
        /// Удостоверение, выданное 5 марта года year инспектором inspectorate-й инспекции (в начальных данных у инспекции 1 - инспектор 1, у 2 - 2).
        /// </summary>
        private static T Licence<T>(PhysicalPerson person, string serie, int number, int year, long inspectorate = 1) where T : CommonCertificateOperation, new()
        {
            // Example: year 2020 gives OperationDate 05.03.2020 and EndDate 05.03.2030, the values
            // the tab shows in deDateIssued and deEndDate, and B and C set give the categories
            // text "B, C".
            var licence = new T
            {
                Person_Id = person.Id, Inspector_Id = inspectorate, Inspectorate_Id = inspectorate, OperationDate = new DateTime(year, 3, 5),
                EndDate = new DateTime(year + 10, 3, 5), CertificateSerie = serie, CertificateNumber = number, B = true, C = true, SpecialNotes = "Очки"
            };
            Save(licence);
            return licence;
        }

        /// <summary>
        /// All given entities are saved in one unit of work, which is disposed when the using block
        /// ends.
        /// </summary>
        private static void Save(params object[] entities)
        {
            using (var context = new UnitOfWork())
            {
                context.Save(entities);
            }
        }

        /// <summary>
        /// Права работающего инспектора на операции с удостоверениями (начальные данные их пока не дают).
        /// </summary>
        private static void GrantRights()
        {
            using (var context = new UnitOfWork())
            {
                // Each code is added only when the current inspector lacks it, so calling this
                // before every tab never creates duplicate rights.
                foreach (var code in new[] { "IN", "UP", "DL" })
                {
                    if (!context.DbSet<InspectorRight>().Any(x => x.Inspector.Id == Current.Inspector_Id && x.ObjectName == "CommonCertificateOperation" && x.Code == code))
                    {
                        // The inspector is loaded through the same session by
                        // Current.Inspector_Id.
                        context.Save(new InspectorRight { Inspector = context.Session.Get<Inspector>(Current.Inspector_Id), ObjectName = "CommonCertificateOperation", Code = code });
                    }
                }
            }
        }

        /// <summary>
        /// Вкладка лица, как её собирает карточка лица.
        /// </summary>
        private static void WithTab(PhysicalPerson person, bool isCertificate, Action<RecordingTab> test)
        {
            // Rights are granted before the view model is built, so commands are not refused for
            // lack of them.
            GrantRights();
            PersonView personView;
            using (var context = new UnitOfWork(false))
            {
                // The tab is given the PersonView row of the saved person; Single fails the test
                // if the view lists that person zero times or more than once.
                personView = context.DbSet<PersonView>().Single(x => x.Id == person.Id);
            }
            // Disposing the host after the test action also disposes the tab inside it.
            using (var host = new Form())
            {
                var tab = new RecordingTab { Dock = DockStyle.Fill };
                host.Controls.Add(tab);
                // The tab is passed as both of the first two arguments; its recorded Opened
                // entries and TabLabelUpdates are what the tests check.
                tab.ViewModel = new CommonCertificateIssueDataViewModel(tab, tab, personView, isCertificate);
                // Showing the host creates the window handles before the test runs any command.
                host.Show();
                test(tab);
            }
        }

        private static string Shown(Control tab, string name)
        {
            return Ui.Find<TextEdit>(tab, name).Text;
        }

        /// <summary>
        /// Команда панели (или её выпадающей группы) в док-панели bar: barDockControlTop - удостоверение, barDockControlArchive - архив.
        /// </summary>
        private static ToolStripItem Command(Control tab, string caption, string bar = "barDockControlTop")
        {
            // Takes the items of every ToolStrip in the named dock control, then adds one level of
            // drop-down children, so a command inside a group is found too; deeper nesting is not
            // searched.
            var items = Ui.Find<BarDockControl>(tab, bar).Controls.OfType<ToolStrip>().SelectMany(x => x.Items.Cast<ToolStripItem>()).ToList();
            items.AddRange(items.OfType<ToolStripDropDownItem>().SelectMany(x => x.DropDownItems.Cast<ToolStripItem>()).ToList());
            // Captions must match exactly, trailing spaces included, and Single fails if no item
            // or more than one item has the caption.
            return items.Single(x => x.Text == caption);
        }

        /// <summary>
        /// Выполняет команду, отвечая на сообщения (answer по тексту; по умолчанию OK); возвращает тексты сообщений.
        /// </summary>
        private static List<string> Run(Control tab, string caption, Func<string, DialogResult> answer = null)
        {
            var texts = new List<string>();
            // A WinForms timer ticks on the UI thread; while PerformClick waits inside a modal
            // message box, that box's message loop still dispatches the ticks, so every 100 ms the
            // handler can find and close it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matching forms first because closing a form changes
                // Application.OpenForms during the loop.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.GetType() == MessageBoxForm).ToList())
                {
                    // The text is read from the form's private msgbox_text field by reflection and
                    // collected in the order the boxes appear.
                    var text = (string)MessageBoxForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    texts.Add(text);
                    // Without an answer function every box gets OK; otherwise the result is chosen
                    // from the text, as in the rollback test, which answers Yes only to the
                    // confirmation.
                    box.DialogResult = answer == null ? DialogResult.OK : answer(text);
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                // PerformClick returns only after the command and all its message boxes have
                // finished, so texts is complete before the timer is disposed.
                Command(tab, caption).PerformClick();
            }
            finally
            {
                // Disposing in finally stops the ticks even when the command throws.
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Команда отказала с единственным сообщением message, карточка операции не открылась.
        /// </summary>
        private static void Refused(RecordingTab tab, string caption, string message)
        {
            // Comparing with a one-element array also fails when the command raises any extra
            // message.
            Assert.Equal(new[] { message }, Run(tab, caption));
            Assert.Empty(tab.Opened);
        }

        /// <summary>
        /// Команда без сообщений открыла карточку новой операции с параметрами properties.
        /// </summary>
        private static Action<CommonCertificateOperation> Opened(RecordingTab tab, string caption, params object[] properties)
        {
            // Clearing after taking the single entry lets the next command in the same test start
            // from an empty list.
            Assert.Empty(Run(tab, caption));
            var opened = tab.Opened.Single();
            tab.Opened.Clear();
            // A new operation is opened with Create and no item, and the properties array is
            // compared element by element with the expected values.
            Assert.Equal(ExecuteType.Create, opened.Item1);
            Assert.Null(opened.Item2);
            Assert.Equal(properties, opened.Item4);
            // The card's callback is returned so the test can act out the card closing after a
            // save.
            return opened.Item3;
        }

        [Fact]
        public void BothTabsShowTheActiveLicenceAndTheArchiveOfThePerson()
        {
            // Three licences: a 2012 one from inspectorate 2, a 2020 one, and a temporary one from
            // 2021.
            var person = Person(870101, "Архивов", new DateTime(1980, 1, 15));
            Licence<CertificateIssueOperation>(person, "АА", 111111, 2012, inspectorate: 2);
            Licence<CertificateIssueOperation>(person, "ВВ", 222222, 2020);
            Licence<TempCertificateIssueOperation>(person, "ВУ", 333, 2021);

            // On the permanent tab the latest permanent licence, 2020, is active; the 2012 licence
            // is the only archive row, and the temporary licence appears nowhere.
            WithTab(person, true, tab =>
            {
                Assert.Equal("Удостоверение", tab.Text);
                Assert.Equal("Удостоверение тракториста-машиниста", Shown(tab, "teType"));
                Assert.Equal("ВВ", Shown(tab, "teSerie"));
                Assert.Equal("222222", Shown(tab, "teNumber"));
                Assert.Equal("05.03.2020", Shown(tab, "deDateIssued"));
                Assert.Equal("05.03.2030", Shown(tab, "deEndDate"));
                Assert.Equal("B, C", Shown(tab, "teCategories"));
                Assert.Equal("Очки", Shown(tab, "meSpecialNotes"));
                Assert.Equal("Инспекция гостехнадзора Далдении", Shown(tab, "teInspectorate"));
                var archived = Ui.Rows<CertificateIssueView>(tab).Single();
                Assert.Equal("АА", archived.Serie);
                Assert.Equal("Инспекция гостехнадзора Северного района", archived.InspectorateName);

                // A licence saved after the tab was built appears only after the refresh command;
                // then 2023 is active and the archive lists 2020 before 2012, newest first.
                Licence<CertificateIssueOperation>(person, "СС", 444444, 2023);
                Assert.Empty(Run(tab, "Обновить"));
                Assert.Equal("СС", Shown(tab, "teSerie"));
                Assert.Equal(new[] { "ВВ", "АА" }, Ui.Rows<CertificateIssueView>(tab).Select(x => x.Serie));
            });

            // The temporary tab shows only the temporary licence and has an empty archive.
            WithTab(person, false, tab =>
            {
                Assert.Equal("Временное удостоверение", tab.Text);
                Assert.Equal("Временное удостоверение", Shown(tab, "teType"));
                Assert.Equal("ВУ", Shown(tab, "teSerie"));
                Assert.Equal("333", Shown(tab, "teNumber"));
                Assert.Empty(Ui.Rows<CertificateIssueView>(tab));
            });
        }

        [Fact]
        public void IssueAndReplaceCommandsRefuseWithTheirMessagesOrOpenTheOperationForm()
        {
            // Today minus 15 years makes the person 15, below the age in the refusal message.
            var young = Person(870201, "Юнцов", DateTime.Today.AddYears(-15));
            WithTab(young, true, tab => Refused(tab, Issue, OlderThan16));

            var deprived = Person(870202, "Лишённый", new DateTime(1979, 6, 1));
            // The deprivation has no person id: what it shares with the person is the full name
            // and birth date, and its period, from a month ago to eleven months ahead, covers
            // today.
            Save(new GibddDeprivation
            {
                FIO = "Лишённый Иван Петрович", BirthDate = new DateTime(1979, 6, 1), CourtOrderNumber = "5-1/2026",
                ActivateDate = DateTime.Today.AddMonths(-1), EndDate = DateTime.Today.AddMonths(11), Inspectorate_Id = 1
            });
            WithTab(deprived, true, tab =>
            {
                Refused(tab, Issue, "Запрещено выдавать удостоверение лицам, у которых имеется лишение.");
                Refused(tab, Replace, "Запрещено заменять удостоверения,так как есть лишение.");
            });

            var guarded = Person(870203, "Поднадзорный", new DateTime(1979, 6, 2));
            // The control started yesterday and has no end date, and its Reason is quoted in the
            // refusal.
            Save(new GuardControl { Person_Id = guarded.Id, StartDate = DateTime.Today.AddDays(-1), Reason = "Запрос суда", Inspectorate_Id = 1 });
            WithTab(guarded, true, tab => Refused(tab, Issue, "Лицо находится на контроле: Запрос суда. Операции с ним запрещены."));

            var holder = Person(870204, "Владелец", new DateTime(1979, 6, 3));
            // A holder of a current licence may replace it or open categories, but may not be
            // issued another one or replace one from another inspectorate.
            Licence<CertificateIssueOperation>(holder, "ВВ", 555555, 2020);
            WithTab(holder, true, tab =>
            {
                Refused(tab, Issue, "Запрещено выдавать удостоверение лицам, у которых имеется удостоверение.");
                Refused(tab, "Замена удостоверения, полученного в другой инспекции", "Запрещено заменять удостоверение.");
                Opened(tab, Replace, holder.Id, TypeCertificate.Certificate, 17L, false);
                // Replacement after loss passes the same values as plain replacement plus a
                // trailing true.
                Opened(tab, "Замена удостоверения при утере ", holder.Id, TypeCertificate.Certificate, 17L, false, true);
                Opened(tab, "Открытие дополнительных категорий", holder.Id, TypeCertificate.Certificate, 13L, false);
            });

            // A person with no licence gets the opposite: plain replacement is refused,
            // replacement of a licence from another inspectorate and issue are offered.
            var newcomer = Person(870205, "Новичков", new DateTime(1979, 6, 4));
            WithTab(newcomer, true, tab =>
            {
                Refused(tab, Replace, "Запрещено заменять удостоверения.");
                Opened(tab, "Замена удостоверения, полученного в другой инспекции", newcomer.Id, TypeCertificate.Certificate, 11L, false);
                var issued = Opened(tab, Issue, newcomer.Id, TypeCertificate.Certificate, 19L, false);
                Licence<CertificateIssueOperation>(newcomer, "НН", 666666, 2024);
                // Calling the issue callback with null after a licence is saved makes the tab
                // reload and show that licence, with one label update.
                issued(null);
                Assert.Equal("НН", Shown(tab, "teSerie"));
                Assert.Equal(1, tab.TabLabelUpdates);
            });
            WithTab(newcomer, false, tab =>
            {
                // For a person without a temporary licence, the temporary tab refuses temporary
                // replacement and the general issue command but offers temporary issue.
                Refused(tab, "Замена временного удостоверения", "Запрещено заменять временное удостоверение.");
                Refused(tab, Issue, "Отсутствует временное удостоверение");
                Opened(tab, "Выдать временное удостоверение", newcomer.Id, TypeCertificate.TempCertificate, 18L, false);
            });

            // Только по заявлениям с портала госуслуг (настройка региона 130 = "1").
            string before;
            using (var context = new UnitOfWork())
            {
                // The existing option is reused or a new one built, and its old value is kept in
                // before so the finally block can put it back for the other tests sharing the
                // database.
                var option = new RegionOptionDAO(context).Get(130) ?? new RegionOption { Number = 130, Name = "Операции только по заявлениям с портала госуслуг" };
                before = option.ValueData;
                option.ValueData = "1";
                context.Save(option);
            }
            try
            {
                WithTab(newcomer, true, tab => Refused(tab, Issue, "Создание операции возможно только по заявлению с портала гос. услуг."));
            }
            finally
            {
                using (var context = new UnitOfWork())
                {
                    var option = new RegionOptionDAO(context).Get(130);
                    // A null old value leads to deleting the row, so an option created here does
                    // not outlive the test.
                    if (before == null)
                    {
                        context.Delete(option);
                    }
                    else
                    {
                        option.ValueData = before;
                        context.Save(option);
                    }
                }
            }
        }

        [Fact]
        public void RollbackRestoresThePreviousLicence()
        {
            // Two licences, 2016 then 2022, and the earlier blank recorded as surrendered on the
            // replacement date.
            var person = Person(870301, "Откатов", new DateTime(1975, 9, 9));
            Licence<CertificateIssueOperation>(person, "ДД", 444444, 2016);
            var replaced = Licence<CertificateIssueOperation>(person, "ЕЕ", 555555, 2022);
            // Бланк прежнего удостоверения сдан при замене.
            Save(new SurrenderedGrz { Serie = "ДД", Number = 444444, SurrenderDate = new DateTime(2022, 3, 5), Inspectorate_Id = 1 });

            WithTab(person, true, tab =>
            {
                // Editing opens the active 2022 licence with Update and the same properties the
                // issue command passes.
                Assert.Empty(Run(tab, "Редактировать"));
                var edited = tab.Opened.Single();
                Assert.Equal(ExecuteType.Update, edited.Item1);
                Assert.IsType<CertificateIssueOperation>(edited.Item2);
                Assert.Equal(replaced.Id, edited.Item2.Id);
                Assert.Equal(new object[] { person.Id, TypeCertificate.Certificate, 19L, false }, edited.Item4);

                // Answering No to the delete confirmation keeps the 2022 licence active.
                Assert.Equal(new[] { "Вы уверены, что хотите удалить запись?" }, Run(tab, "Откатить", text => DialogResult.No));
                Assert.Equal("ЕЕ", Shown(tab, "teSerie"));

                // With Yes, a second message about the surrendered blank follows and gets OK; the
                // 2016 licence becomes active again and the archive is left empty.
                var asked = Run(tab, "Откатить", text => text.StartsWith("Вы уверены") ? DialogResult.Yes : DialogResult.OK);
                Assert.Equal(2, asked.Count);
                Assert.StartsWith(" Замененное УТМ находится в реестре сданной спецпродукции", asked[1]);
                Assert.Equal("ДД", Shown(tab, "teSerie"));
                Assert.Equal("444444", Shown(tab, "teNumber"));
                Assert.Empty(Ui.Rows<CertificateIssueView>(tab));
            });
            // After the tab is gone, the rolled back licence is no longer in the database.
            using (var context = new UnitOfWork(false))
            {
                Assert.Null(context.Session.Get<CertificateIssueOperation>(replaced.Id));
            }
        }

        [Fact]
        public void CertificateCardShowsTheLicenceAndPrintsItsScreenshot()
        {
            var person = Person(870401, "Карточкин", new DateTime(1985, 2, 3));
            // The number 123 is shown on the card as 000123, padded to six digits.
            Licence<CertificateIssueOperation>(person, "КК", 123, 2024);

            WithTab(person, true, tab =>
            {
                Assert.Empty(Run(tab, "Карточка УТМ"));
                using (var card = Ui.OpenedForm<CertificateInfoWinForm>())
                {
                    Assert.Equal("Карточкин Иван Петрович", Ui.Find<TextEdit>(card, "teOwner").Text);
                    Assert.Equal("г. Далдень, ул. Полевая, д. 1", Ui.Find<TextEdit>(card, "teAdress").Text);
                    Assert.Equal("КК", Ui.Find<TextEdit>(card, "dtSeries").Text);
                    Assert.Equal("000123", Ui.Find<TextEdit>(card, "dtNumber").Text);
                    Assert.True(Ui.Find<CheckEdit>(card, "cbB").Checked);
                    Assert.False(Ui.Find<CheckEdit>(card, "cbD").Checked);
                    Assert.Equal("Очки", Ui.Find<TextEdit>(card, "meSpecialNotes").Text);
                    Assert.Equal("05.03.2024", Ui.Find<TextEdit>(card, "deDateFrom").Text);
                    Assert.Equal("05.03.2034", Ui.Find<TextEdit>(card, "cdeDateTo").Text);

                    var print = Ui.Find<DropDownButton>(card, "btnPrint");
                    // Clicking the drop-down button shows its popup menu; the ContextMenuStrip
                    // behind it is taken from the private _menu field to click the screenshot
                    // print item and close the menu.
                    var text = Sample.Printed(() =>
                    {
                        print.PerformClick();
                        var menu = (ContextMenuStrip)typeof(PopupMenu).GetField("_menu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(print.DropDownControl);
                        menu.Items.Cast<ToolStripItem>().Single(x => x.Text == "Печать карточки (снимок экрана)").PerformClick();
                        menu.Close();
                    });
                    // Only the printed text is checked: the card title, an image marker and the
                    // inspector label.
                    Assert.Contains("Карточка УТМ", text);
                    Assert.Contains("[image ", text);
                    Assert.Contains("Инспектор:", text);
                }
            });
        }
    }
}
