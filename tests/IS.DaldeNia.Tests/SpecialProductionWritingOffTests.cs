using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.SpecialDocument.WinForms;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class SpecialProductionWritingOffTests
    {
        /// <summary>
        /// Opens the write-off form for the operation as the certificate form's GetWriteOffForm is used,
        /// types the blank and saves; returns the form and what its callback got.
        /// </summary>
        private static Tuple<SpecialProductionWritingOffForm, SurrenderedGrz> WriteOff(long operationId, string serie, string number)
        {
            SurrenderedGrz written = null;
            var form = new SpecialProductionWritingOffForm();
            form.Execute(ExecuteType.Create, null, x => written = x, operationId);
            Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy"), Ui.Find<TextEdit>(form, "deSurrenderDate").Text);
            Ui.Find<TextEdit>(form, "teSerie").Text = serie;
            Ui.Find<TextEdit>(form, "teNumber").Text = number;
            Ui.Find<Button>(form, "btnSave").PerformClick();
            return Tuple.Create(form, written);
        }

        [Fact]
        public void WrittenOffBlankIsStoredWithTheOperationOnce()
        {
            var first = WriteOff(4, "ЖЖ", "777001");

            Assert.True(first.Item1.IsDisposed);
            using (var context = new UnitOfWork(false))
            {
                var stored = context.DbSet<SurrenderedGrz>().Single(x => x.Serie == "ЖЖ" && x.Number == 777001);
                Assert.Equal(first.Item2.Id, stored.Id);
                Assert.Equal(4L, stored.Operation_Id);
                Assert.Equal(Current.Inspectorate_Id, stored.Inspectorate_Id);
                Assert.Equal(DateTime.Today, stored.SurrenderDate);
            }

            Tuple<SpecialProductionWritingOffForm, SurrenderedGrz> second = null;
            var messages = Ui.Answering(DialogResult.OK, () => second = WriteOff(5, "ЖЖ", "777001"));
            Assert.Equal(new[] { "Бланк ЖЖ 777001 уже списан." }, messages);
            Assert.False(second.Item1.IsDisposed);
            Assert.Null(second.Item2);
            second.Item1.Close();
            using (var context = new UnitOfWork(false))
            {
                Assert.Equal(1, context.DbSet<SurrenderedGrz>().Count(x => x.Serie == "ЖЖ" && x.Number == 777001));
            }
        }
    }
}
