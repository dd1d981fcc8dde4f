/*
 * Runs the reports menu of the main window end to end. SaveIssuedCertificate stores certificate
 * rows through UnitOfWork. Report opens a report prompt by its menu caption, lets the test fill
 * the prompt's editors, and prints through Sample.Printed, which returns the saved text document
 * for the asserts to search. Rows must be saved before Report is called, because the report reads
 * them when the print button is pressed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.Common;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class ReportTests
    {
        /// <summary>
        /// The person is saved first because its generated Id becomes the operation's Person_Id;
        /// the inspectorate comes from the caller so tests can split certificates between
        /// inspectorates.
        /// </summary>
        private static void SaveIssuedCertificate(string protocol, DateTime date, long inspectorateId)
        {
            using (var context = new UnitOfWork())
            {
                var person = Sample.Person();
                person.IdentityDocumentType = null;
                context.Save(person);
                var operation = Sample.Certificate();
                // The sample carries Id 7 and a new Inspector object; both are cleared, so the
                // operation refers to other rows only through the keys set below.
                operation.Id = 0;
                operation.Inspector = null;
                operation.Person_Id = person.Id;
                operation.Inspectorate_Id = inspectorateId;
                operation.ExamProtocolNumber = protocol;
                operation.ExamProtocolDate = date;
                // The operation date equals the protocol date, and the period tests below choose
                // their windows around it.
                operation.OperationDate = date;
                context.Save(operation);
            }
        }

        /// <summary>
        /// The caption picks the item under the reports menu, and the last MDI child is taken as
        /// the prompt that click opened. The fill callback sets its editors, and btnPrint is
        /// clicked inside Sample.Printed. Single throws if the caption is missing or appears twice.
        /// </summary>
        private static string Report(string caption, Action<Form> fill)
        {
            var main = new MainWinForm();
            try
            {
                main.Show();
                var menu = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(x => x.Text == "Отчёты");
                menu.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == caption).PerformClick();
                var prompt = main.MdiChildren.Last();
                fill(prompt);
                return Sample.Printed(Ui.Find<SimpleButton>(prompt, "btnPrint").PerformClick);
            }
            finally
            {
                // The main window is disposed and MdiManager.MainForm cleared even when a step
                // throws, so the next test does not start with a stale main form.
                main.Dispose();
                MdiManager.MainForm = null;
            }
        }

        [Fact]
        public void ExamProtocolListsPersonsOfItsOperations()
        {
            // Saved under inspectorate 1; the prompt below finds it by the same protocol number
            // and year.
            SaveIssuedCertificate("ПР-9", new DateTime(2023, 7, 3), 1);

            var text = Report("Протокол экзамена", prompt =>
            {
                Ui.Find<TextEdit>(prompt, "teNumber").Text = "ПР-9";
                Ui.Find<TextEdit>(prompt, "teYear").Text = "2023";
            });

            Assert.Contains("9101\tПетров Иван Сергеевич\t09.03.1990", text);
            Assert.Contains("B, C", text);
            Assert.Contains("Иванов Пётр Сергеевич", text);
            Assert.Contains("Экзаменационная комиссия:\t\tИнспекция государственного технического надзора Далдении", text);
        }

        [Fact]
        public void ReportByReasonCountsCertificatesOfPeriodAndInspectorate()
        {
            // All three fall in the same month: two belong to inspectorate 2 and one to
            // inspectorate 1. Choosing the inspectorate named in fill counts only the first two,
            // which gives the reason row and the total of 2.
            SaveIssuedCertificate("ПР-10", new DateTime(2022, 2, 10), 2);
            SaveIssuedCertificate("ПР-11", new DateTime(2022, 2, 11), 2);
            SaveIssuedCertificate("ПР-12", new DateTime(2022, 2, 12), 1);
            Action<Form, string, string> fill = (prompt, begin, end) =>
            {
                Ui.Find<DateEdit>(prompt, "deBegin").Text = begin;
                Ui.Find<DateEdit>(prompt, "deEnd").Text = end;
                var inspectorate = Ui.Find<LookUpEdit>(prompt, "lueInspectorate");
                inspectorate.SelectedIndex = inspectorate.FindStringExact("Инспекция гостехнадзора Северного района");
            };

            var text = Report("Удостоверения по причинам выдачи", prompt => fill(prompt, "01.02.2022", "28.02.2022"));
            Assert.Contains("Инспекция гостехнадзора Северного района", text);
            Assert.Contains("Первичное получение\t2", text);
            Assert.Contains("Итого\t2", text);

            // The same month one year earlier holds none of the saved certificates, so the report
            // has no reason row.
            var empty = Report("Удостоверения по причинам выдачи", prompt => fill(prompt, "01.02.2021", "28.02.2021"));
            Assert.DoesNotContain("Первичное получение", empty);
        }
    }
}
