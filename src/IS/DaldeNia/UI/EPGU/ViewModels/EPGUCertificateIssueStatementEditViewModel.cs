using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts.Certificate;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.EPGU.Views;

namespace IS.DaldeNia.UI.EPGU.ViewModels
{
    /// <summary>
    /// Заявление о выдаче удостоверения с портала госуслуг: только просмотр (заявление пришло с
    /// портала), и по нему - выдача удостоверения, правонарушение и лишение права управления лица.
    /// </summary>
    public class EPGUCertificateIssueStatementEditViewModel :
        AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>
    {
        private readonly PhysicalPerson _person;

        public EPGUCertificateIssueStatementEditViewModel(EPGUCertificateIssueStatement item, IEPGUCertificateIssueStatementEditView view)
            : base(ExecuteType.Show, item, view)
        {
            if (Model.Person_Id.HasValue)
            {
                _person = GetDAO<PhysicalPersonDAO>().GetById(Model.Person_Id.Value);
            }
        }

        /// <summary>
        /// Заявление связано с лицом: только тогда по нему открываются другие формы.
        /// </summary>
        public bool HasPerson
        {
            get { return _person != null; }
        }

        public string PersonFullname
        {
            get { return _person == null ? null : _person.Fullname; }
        }

        /// <summary>
        /// Сданные части экзамена, строка на категорию; например "B: теория (ЭМ), практика".
        /// </summary>
        public string PassedExams
        {
            get
            {
                return EPGUStatementText.Lines(
                    "AI", Passed(Model.TheoryAI, Model.PracticeAI),
                    "AII", Passed(Model.TheoryAII, Model.PracticeAII),
                    "AIII", Passed(Model.TheoryAIII, Model.PracticeAIII),
                    "AIV", Passed(Model.TheoryAIV, Model.PracticeAIV),
                    "B", Passed(Model.TheoryBOperationOfCar, Model.TheoryBSafeExploitation, Model.PracticeB),
                    "C", Passed(Model.TheoryCOperationOfCar, Model.TheoryCSafeExploitation, Model.PracticeC),
                    "D", Passed(Model.TheoryDOperationOfCar, Model.TheoryDSafeExploitation, Model.PracticeD),
                    "E", Passed(Model.TheoryEOperationOfCar, Model.TheoryESafeExploitation, Model.PracticeE),
                    "F", Passed(Model.TheoryFOperationOfCar, Model.TheoryFSafeExploitation, Model.PracticeF));
            }
        }

        /// <summary>
        /// Особые отметки по категориям и общие, строка на каждую.
        /// </summary>
        public string SpecialNotesText
        {
            get
            {
                return EPGUStatementText.Lines(
                    "AI", Model.SpecialNotesAI, "AII", Model.SpecialNotesAII, "AIII", Model.SpecialNotesAIII, "AIV", Model.SpecialNotesAIV,
                    "B", Model.SpecialNotesB, "C", Model.SpecialNotesC, "D", Model.SpecialNotesD, "E", Model.SpecialNotesE, "F", Model.SpecialNotesF,
                    "Общие", Model.SpecialNotes);
            }
        }

        /// <summary>
        /// Открывает новую операцию выдачи удостоверения лицу, заполненную по заявлению (вид
        /// операции 19; по прежнему удостоверению модель операции сама сменит его на замену).
        /// </summary>
        public void IssueCertificate()
        {
            _view.CommonCertificateOperationForm.Execute(ExecuteType.DEPRIVED_INFO, null, null,
                _person.Id, TypeCertificate.Certificate, 19L, false, Model.Id, true);
        }

        /// <summary>
        /// Открывает новое административное правонарушение лица.
        /// </summary>
        public void AddAdministrativeViolation()
        {
            _view.AdministrativeViolationForm.Execute(ExecuteType.Add, new Core.Data.AdministrativeViolation { Person_Id = _person.Id });
        }

        /// <summary>
        /// Открывает новое лишение права управления (ГИБДД) с ФИО и датой рождения лица.
        /// </summary>
        public void AddGibddDeprivation()
        {
            _view.GibddDeprivationForm.Execute(ExecuteType.Add, new GibddDeprivation { FIO = _person.Fullname, BirthDate = _person.BirthDate });
        }

        private static string Passed(bool? theory, bool? practice)
        {
            return Passed(new[] { theory, practice }, "теория", "практика");
        }

        private static string Passed(bool? operationOfCar, bool? safeExploitation, bool? practice)
        {
            return Passed(new[] { operationOfCar, safeExploitation, practice }, "теория (ЭМ)", "теория (БЭ)", "практика");
        }

        private static string Passed(bool?[] results, params string[] names)
        {
            return string.Join(", ", names.Where((name, i) => results[i] == true));
        }
    }
}
