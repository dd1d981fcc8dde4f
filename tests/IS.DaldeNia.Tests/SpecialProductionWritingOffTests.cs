/*
 * Checks that a blank written off from a saved licence is stored once, against that licence's
 * operation and the current inspectorate. It also checks that this write-off blocks deletion of
 * the licence once it is archived. The test switches the current inspector to 2, so the stored
 * write-off carries inspectorate 2. It restores inspector 1 in finally because Current is shared
 * by all tests. Licences are issued through the person card with NewPerson, Open, Fill and Save
 * from CertificateIssueFormTests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.SpecialDocument.WinForms;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class SpecialProductionWritingOffTests
    {
        /// <summary>
        /// Opens the write-off form from the licence's card, types the blank and saves; returns the messages shown.
        /// </summary>
        private static string[] WriteOff(CommonCertificateIssueEditWinForm licence, string serie, string number)
        {
            Ui.Click(licence, "Списать бланк");
            var form = Ui.OpenedForm<SpecialProductionWritingOffForm>();
            Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy"), Ui.Find<TextEdit>(form, "deSurrenderDate").Text);
            Ui.Find<TextEdit>(form, "teSerie").Text = serie;
            Ui.Find<TextEdit>(form, "teNumber").Text = number;
            var messages = Ui.Answering(DialogResult.OK, () => Ui.Find<Button>(form, "btnSave").PerformClick()).ToArray();
            Assert.Equal(messages.Length > 0, !form.IsDisposed);
            form.Close();
            return messages;
        }

        [Fact]
        public void BlankWrittenOffFromTheSavedLicenceIsStoredOnceAndItsArchiveIsNotDeleted()
        {
            var person = CertificateIssueFormTests.NewPerson(409821, new DateTime(1991, 2, 3));
            try
            {
                using (var context = new UnitOfWork())
                {
                    Current.Set(context.DbSet<Inspector>().Single(x => x.Id == 2));
                }
                using (var card = new PersonCardWinForm(person, PersonOperationPage.RegisterCertificate))
                {
                    card.Show();
                    var issue = CertificateIssueFormTests.Open(card, "Выдать удостоверение");
                    CertificateIssueFormTests.Fill(issue, "СВ", 409821);
                    CertificateIssueFormTests.Save(issue);
                    // The licence tab is taken by the PersonCardWinForm.CertificateTab index, and
                    // the saved licence is opened from it.
                    var tab = Ui.Find<XtraTabControl>(card, "tcPages").TabPages[PersonCardWinForm.CertificateTab];
                    Ui.Click(tab, "Просмотр", "Обновить");
                    var licence = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                    // The first write-off of blank ЖЖ 777001 shows no message; the same blank a
                    // second time is rejected as already written off.
                    Assert.Empty(WriteOff(licence, "ЖЖ", "777001"));
                    Assert.Equal(new[] { "Бланк ЖЖ 777001 уже списан." }, WriteOff(licence, "ЖЖ", "777001"));
                    licence.Close();
                    // Replacing the licence with 409822 leaves 409821 as the archived operation,
                    // so the person ends with two operations.
                    var replace = CertificateIssueFormTests.Open(card, "Замена удостоверения");
                    CertificateIssueFormTests.Fill(replace, "СВ", 409822);
                    CertificateIssueFormTests.Save(replace);

                    // Yes answers the confirmation, and the second message refuses the delete
                    // because the operation has written-off blanks.
                    var messages = Ui.Answering(DialogResult.Yes, () => Ui.Click(tab, "Удалить временное разрешение из архива"));
                    Assert.Equal(new[] { "Вы действительно хотите удалить архивную запись?", "Бланки операции списаны, вернуть их в остаток нельзя." }, messages);
                    using (var context = new UnitOfWork(false))
                    {
                        var archived = context.DbSet<CertificateIssueView>().Single(x => x.Person_Id == person.Id && x.Number == 409821);
                        var stored = context.DbSet<SurrenderedGrz>().Single(x => x.Serie == "ЖЖ" && x.Number == 777001);
                        // The write-off row points at the archived licence's operation and at the
                        // inspectorate of inspector 2.
                        Assert.Equal(archived.Id, stored.Operation_Id);
                        Assert.Equal(2L, stored.Inspectorate_Id);
                        // Two operations remain, which shows the archived licence was not deleted.
                        Assert.Equal(2, context.DbSet<CertificateIssueView>().Count(x => x.Person_Id == person.Id));
                    }
                }
            }
            finally
            {
                // Restores inspector 1, the current inspector that StartTests expects.
                using (var context = new UnitOfWork())
                {
                    Current.Set(context.DbSet<Inspector>().Single(x => x.Id == 1));
                }
            }
        }
    }
}
