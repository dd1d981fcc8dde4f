/*
 * Supplies fixed test data and captures printed output. Each factory method builds new, fully
 * populated entities or print views on every call, so a caller may change them, as ReportTests
 * does, without affecting other tests. Printed runs a print action with every message box answered
 * OK and closes the text preview windows it opens. It then returns the contents of the single new
 * file in the output folder under the test's base directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.UI.Certificate.Views;

namespace IS.DaldeNia.Tests
{
    /// <summary>
    /// Typed data for the print entry points, and the documents they save.
    /// </summary>
    public static class Sample
    {
        /// <summary>
        /// Number 9101 is what the exam protocol report prints in front of the person's name and
        /// birth date.
        /// </summary>
        public static PhysicalPerson Person()
        {
            return new PhysicalPerson
            {
                Surname = "Петров", Firstname = "Иван", Middlename = "Сергеевич",
                BirthDate = new DateTime(1990, 3, 9), Birthplace = "с. Кедровое",
                Address = new Address { FullAddress = "г. Далдень, ул. Лесная, д. 5" },
                IdentityDocumentType = new IdentityDocumentType { Id = 6, Name = "Паспорт гражданина РФ" },
                IdentityDocumentNumber = "4512 345678", IdentityDocumentIssued = "ОВД Далденя", IdentityDocumentIssueDate = new DateTime(2010, 4, 1),
                Number = 9101
            };
        }

        /// <summary>
        /// Categories B and C are set, which the exam protocol prints as "B, C"; the nested
        /// inspector and inspectorate are new objects, not stored rows.
        /// </summary>
        public static CertificateIssueOperation Certificate()
        {
            return new CertificateIssueOperation
            {
                Id = 7, OperationType_Id = 19, OperationDate = new DateTime(2024, 3, 5), EndDate = new DateTime(2034, 3, 5),
                CertificateSerie = "СВ", CertificateNumber = 123456, B = true, C = true,
                ReasonIssued = "Первичное получение", CertificateFinally = "Экзамен сдан", SpecialNotes = "Медицинские ограничения",
                MedicalCertificateNumber = "М-77", MedicalCertificateIssued = "ЦРБ", MedicalCertificateIssueDate = new DateTime(2024, 2, 1),
                ExamProtocolNumber = "15", ExamProtocolDate = new DateTime(2024, 3, 1),
                Inspector = new Inspector { FullName = "Иванов Пётр Сергеевич", Post = "инспектор", Inspectorate = new Inspectorate { Name = "Инспекция", LongPrintName = "Инспекция гостехнадзора Далдении" } }
            };
        }

        /// <summary>
        /// Print view of the licence blank: categories not granted hold "***", and granted ones
        /// hold their letter, matching the B and C flags of Certificate.
        /// </summary>
        public static CertificateForPrintView Blank()
        {
            return new CertificateForPrintView
            {
                Surname = "ПЕТРОВ", Name = "ИВАН", MiddleName = "СЕРГЕЕВИЧ", BirthDate = new DateTime(1990, 3, 9), BirthPlace = "с. Кедровое",
                AdressLive1 = "г. Далдень,", AdressLive2 = "ул. Лесная, д. 5", AdressLive3 = "",
                Inspectorate = "Инспекция гостехнадзора Далдении", IssueDate = new DateTime(2024, 3, 5), BeforeDate = new DateTime(2034, 3, 5),
                StartDate = new DateTime(2024, 3, 5), Inspector = "Иванов П.С.",
                AI = "***", AII = "***", AIII = "***", AIV = "***", B = "B", C = "C", D = "***", E = "***", F = "***",
                SpecialNote = "Медицинские ограничения", CodeRegion1 = 14, CodeRegion2 = 14, SerieCertificate = "СВ", NumberCertificate = 123456
            };
        }

        /// <summary>
        /// The temporary permit view uses the same layout, with only category B granted.
        /// </summary>
        public static TimeResolutionForPrintView Permit()
        {
            return new TimeResolutionForPrintView
            {
                Surname = "ПЕТРОВ", Name = "ИВАН", MiddleName = "СЕРГЕЕВИЧ", BirthDate = new DateTime(1990, 3, 9), BirthPlace = "с. Кедровое",
                AI = "***", AII = "***", AIII = "***", AIV = "***", B = "B", C = "***", D = "***", E = "***", F = "***",
                Inspectorate = "Инспекция гостехнадзора Далдении", IssueDate = new DateTime(2024, 3, 5),
                SerieCertificate = "ВР", NumberCertificate = 42, CodeRegion = 14, CodeRegionCertificate = 14
            };
        }

        /// <summary>
        /// Runs the print, closing the windows it opens, and returns the text of the document it saved.
        /// </summary>
        public static string Printed(Action print)
        {
            // CreateDirectory does nothing if the folder already exists. The files present before
            // the print are listed so that only the file this print adds is picked up.
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "output");
            Directory.CreateDirectory(folder);
            var before = Directory.GetFiles(folder);
            // Ui.Answering runs the print while answering dialogs with OK and returns their texts,
            // which are kept to explain a failure below.
            var messages = Ui.Answering(DialogResult.OK, print);
            // Preview windows are recognised by a title ending in ".txt". ToList copies the set
            // before closing, because closing a form removes it from Application.OpenForms while
            // the loop runs.
            foreach (var window in Application.OpenForms.Cast<Form>().Where(x => x.Text.EndsWith(".txt")).ToList())
            {
                window.Close();
            }
            // Except keeps only the new paths. No file, or more than one, fails with the dialog
            // texts joined into the message.
            var saved = Directory.GetFiles(folder).Except(before).ToList();
            Assert(saved.Count == 1, "one document saved; messages: " + string.Join(" | ", messages));
            return File.ReadAllText(saved[0]);
        }

        /// <summary>
        /// This is a local check, not an xUnit assertion: a false condition throws
        /// InvalidOperationException, with "Expected " prefixed to the description.
        /// </summary>
        private static void Assert(bool condition, string what)
        {
            if (!condition)
            {
                throw new InvalidOperationException("Expected " + what);
            }
        }
    }
}
