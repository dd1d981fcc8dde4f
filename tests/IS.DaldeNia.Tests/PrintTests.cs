/*
 * Print tests that call the certificate and registration print managers with sample blanks,
 * operations and persons, then check fragments of the text Sample.Printed returns for each call.
 * Most print methods are run once with "1" and once with "0" as the last string argument, and the
 * expected fragments differ between the two runs, so both output variants are covered. The "2"
 * variant of the education-document mark must throw instead. CertificateWithBlank attaches a
 * certificate blank to a sample operation; the declaration, statement and person-card prints take
 * their serie and number from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts.Certificate;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.Certificate;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Registration;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary>
    /// Shares the xUnit "Database" collection with the UI tests, so it never runs in parallel with
    /// them.
    /// </summary>
    [Collection("Database")]
    public class PrintTests
    {
        /// <summary>
        /// Builds a new operation on every call, so a test that calls it twice hands the printer
        /// two separate objects. The blank's serie and number are what the education-mark test
        /// later expects as "серия СВ № 123456".
        /// </summary>
        private static CertificateIssueOperation CertificateWithBlank()
        {
            var operation = Sample.Certificate();
            operation.OperationSpecialDocument.Add(new OperationSpecialDocument
            {
                SpecialDocumentType_Id = PlatformSpecialDocumentTypeConsts.Certificate,
                SpecialDocument = new SpecialDocument { Number = 123456, SpecialDocumentBlock = new SpecialDocumentBlock { Serie = "СВ" } }
            });
            return operation;
        }

        [Fact]
        public void CertificateBlankInWordAndReportDesigner()
        {
            var blank = Sample.Blank();
            // A blank 300 by 100 bitmap is encoded as PNG, and its bytes become the owner's
            // signature image, so the print has an image to place.
            var stream = new MemoryStream();
            new Bitmap(300, 100).Save(stream, ImageFormat.Png);
            blank.OwnerSign = new Photocopy { Image = stream.ToArray() };

            var word = Sample.Printed(() => CertificateBlankManager.PrintCertificate(blank, 14, false, "1"));
            Assert.Contains("1. Фамилия: ПЕТРОВ", word);
            Assert.Contains("Место жительства: г. Далдень", word);
            // The expected marker gives 39x13 for the 300x100 bitmap, while the screenshot test
            // below expects its bitmap at its own 200x100. So this print is expected to place the
            // signature at a different size from its pixels.
            Assert.Contains("Подпись владельца: [image 39x13]", word);
            Assert.Contains("Код региона: 14", word);

            // This run uses a fresh blank without a signature. It expects the surname and then the
            // given names, upper-cased, as numbered lines without field labels.
            var report = Sample.Printed(() => CertificateBlankManager.PrintCertificate(Sample.Blank(), 14, false, "0"));
            Assert.Contains("1. ПЕТРОВ", report);
            Assert.Contains("2. ИВАН СЕРГЕЕВИЧ", report);
        }

        [Fact]
        public void TempCertificateBlankInWordAndReportDesigner()
        {
            var word = Sample.Printed(() => CertificateBlankManager.PrintTempCertificate(Sample.Blank(), 14, "1"));
            Assert.Contains("Фамилия: ПЕТРОВ", word);
            Assert.Contains("05.03.2024", word);

            var report = Sample.Printed(() => CertificateBlankManager.PrintTempCertificate(Sample.Blank(), 14, "0"));
            Assert.Contains("действует с 05.03.2024", report);
        }

        [Fact]
        public void TimeResolutionBlankInWordAndReportDesigner()
        {
            var word = Sample.Printed(() => CertificateBlankManager.PrintTimeResolution(Sample.Permit(), 14, "1"));
            Assert.Contains("ПЕТРОВ", word);
            // The sample permit's number 42 is expected zero-padded to six digits.
            Assert.Contains("000042", word);
            Assert.Contains("«05» март 2024", word);

            var report = Sample.Printed(() => CertificateBlankManager.PrintTimeResolution(Sample.Permit(), 14, "0"));
            Assert.Contains("ПЕТРОВ", report);
            Assert.Contains("ВР", report);
        }

        [Fact]
        public void FinalStatements()
        {
            // The number 77 must print as six digits, 000077. Here the categories are expected
            // separated by a space, while the education mark below expects them separated by a
            // comma.
            Assert.Contains("серия ВУ № 000077 категории B C", Sample.Printed(() => CertificateBlankWordManager.PrintFinalCertificate(Sample.Blank(), "ВУ", 77)));
            // The \n in the expected text is a bare line feed followed by three spaces, so at that
            // point the print must break the line with LF alone for Contains to match.
            Assert.Contains("2. Временное удостоверение:\n   серия ВУ № 000077", Sample.Printed(() => CertificateBlankWordManager.PrintFinalTempCertificate(Sample.Blank(), "ВУ", 77)));
            Assert.Contains("3. Временное разрешение:\n   серия ВУ № 000077", Sample.Printed(() => CertificateBlankWordManager.PrintFinalTimeResolution(Sample.Permit(), "ВУ", 77)));
        }

        [Fact]
        public void DeprivationNotifications()
        {
            // Only the court order number, the month count and the delivery date are set; the
            // checks below look for that order number and the count of 18.
            var deprivation = new GibddDeprivation { CourtOrderNumber = "5-123/2024", DeprivationMonthCount = 18, DeliveryDate = new DateTime(2024, 5, 1) };
            var person = Sample.Printed(() => CertificateBlankWordManager.PrintDeprivationNotificationPerson(Sample.Certificate(), Sample.Person(),
                deprivation, new Inspectorate { Name = "Инспекция" }, "инспектор", "Иванов П.С.", "Инспекция гостехнадзора Далдении", false, "1"));
            Assert.Contains("5-123/2024", person);
            Assert.Contains("г. Далдень, ул. Лесная, д. 5", person);

            var gibdd = Sample.Printed(() => CertificateBlankWordManager.PrintDeprivationNotificationGibdd(Sample.Certificate(), Sample.Person(),
                deprivation, new Inspectorate { Name = "Инспекция" }, "инспектор", "Иванов П.С.", "Инспекция гостехнадзора Далдении", true, "1"));
            Assert.Contains("18", gibdd);
            // The same address is expected with commas in the notice to the person and without
            // them in the second notice.
            Assert.Contains("г. Далдень ул. Лесная д. 5", gibdd);
        }

        [Fact]
        public void DeclarationOfDeprivedCertificate()
        {
            // The address passed as an argument must reach the printed text unchanged.
            var text = Sample.Printed(() => CertificateBlankWordManager.PrintDeclarationDeprivationCertificate(Sample.Blank(), Sample.Certificate(),
                "инспектор", "Иванов П.С.", "г. Далдень, ул. Центральная, 1", false, "1"));
            Assert.Contains("ПЕТРОВ", text);
            Assert.Contains("г. Далдень, ул. Центральная, 1", text);
        }

        [Fact]
        public void Declarations()
        {
            // The three declaration variants get identical arguments, including the two nulls, and
            // differ only in the method called.
            var declaration = Sample.Printed(() => CertificateBlankWordManager.PrintDeclaration(CertificateWithBlank(), null, null, Sample.Person(),
                TypeCertificate.Certificate, "Инспекция Далдении", "инспектор", "Иванов П.С.", false, "1"));
            Assert.Contains("Петров Иван Сергеевич", declaration);
            Assert.Contains("Первичное получение", declaration);

            var daldenor = Sample.Printed(() => CertificateBlankWordManager.PrintDeclarationDaldenor(CertificateWithBlank(), null, null, Sample.Person(),
                TypeCertificate.Certificate, "Инспекция Далдении", "инспектор", "Иванов П.С.", false, "1"));
            Assert.Contains("Иванов П.С.", daldenor);

            var third = Sample.Printed(() => CertificateBlankWordManager.PrintDeclarationThird(CertificateWithBlank(), null, null, Sample.Person(),
                TypeCertificate.Certificate, "Инспекция Далдении", "инспектор", "Иванов П.С.", false, "1"));
            Assert.Contains("Петров Иван Сергеевич", third);
        }

        [Fact]
        public void StatementSecond()
        {
            var documents = new List<EducationDocument> { new EducationDocument { Type = "Свидетельство", Number = "СО-1", Issued = "Колледж", IssueDate = new DateTime(2023, 6, 1) } };
            // The number of the one education document in the list must appear in the statement.
            var text = Sample.Printed(() => CertificateBlankWordManager.PrintStatementSecond(CertificateWithBlank(), null, null, Sample.Person(), 19,
                "Инспекция Далдении", "Иванов П.С.", documents, "квитанция 1", "1"));
            Assert.Contains("Петров Иван Сергеевич", text);
            Assert.Contains("СО-1", text);
        }

        [Fact]
        public void EducationDocumentMarkAndOpenOfficeRefusal()
        {
            var text = Sample.Printed(() => CertificateBlankWordManager.PrintEducationDocument(CertificateWithBlank(), Sample.Person(),
                TypeCertificate.Certificate, "Инспекция Далдении", "14", "1"));
            Assert.Contains("серия СВ № 123456", text);
            Assert.Contains("категории B, C", text);

            // With "2" as the last argument, the same call must throw a plain Exception whose
            // message is compared exactly.
            var refusal = Assert.Throws<Exception>(() => CertificateBlankWordManager.PrintEducationDocument(CertificateWithBlank(), Sample.Person(),
                TypeCertificate.Certificate, "Инспекция Далдении", "14", "2"));
            Assert.Equal("В OpenOffice данный отчет не поддерживается.", refusal.Message);
        }

        [Fact]
        public void PersonCard()
        {
            var operations = new List<CommonCertificateOperation> { CertificateWithBlank() };
            var text = Sample.Printed(() => CertificateBlankWordManager.PrintPersonCard(CertificateWithBlank(), Sample.Person(), operations,
                TypeCertificate.Certificate, new EducationDocument { Type = "Свидетельство", Number = "СО-1", Issued = "Колледж" }, "СВ", 123456, false, "1", false));
            // The text is upper-cased before the check, so the surname may print in any case.
            Assert.Contains("ПЕТРОВ", text.ToUpper());
            Assert.Contains("СО-1", text);
        }

        [Fact]
        public void InquiryOfIssuedCertificates()
        {
            var certificates = new List<CertificateIssueView>
            {
                new CertificateIssueView { Type = "УТМ", Serie = "СВ", Number = 123456, DateIssued = new DateTime(2024, 3, 5), EndDate = new DateTime(2034, 3, 5), Categories = "B, C" }
            };
            // The number of the single issued-certificate row must come through into the inquiry
            // text.
            var text = Sample.Printed(() => CertificateBlankWordManager.PrintInquiryCertificate(certificates, Sample.Person(), "инспектор", "Иванов Пётр Сергеевич", false, "1"));
            Assert.Contains("Петров Иван Сергеевич", text);
            Assert.Contains("123456", text);
        }

        [Fact]
        public void CardScreenshot()
        {
            var text = Sample.Printed(() => RegistrationBlankWordManager.PrintInfoScreenshot("1", new Bitmap(200, 100),
                new Inspector { FullName = "Иванов Пётр Сергеевич", Post = "инспектор" }, "Карточка УТМ"));
            Assert.Contains("Карточка УТМ", text);
            Assert.Contains("[image 200x100]", text);
            // The inspector's post is expected before the surname, followed by initials built from
            // the full name. Replacing "П.С." with "П. С." lets the check pass whether or not a
            // space separates the initials.
            Assert.Contains("Инспектор: инспектор Иванов П. С.", text.Replace("П.С.", "П. С."));
        }
    }
}
