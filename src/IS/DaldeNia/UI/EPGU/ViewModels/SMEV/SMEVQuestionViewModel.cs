/*
 * Turns an SMEV question into two display strings built once in the constructor. The first holds
 * the creation time, full name and birth date, and the second holds the result time and text, or a
 * fixed notice while IsGotResult is false.
 */
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.EPGU.ViewModels.SMEV
{
    /// <summary>
    /// Запрос СМЭВ и ответ на него, как их показывает окно запроса.
    /// </summary>
    public class SMEVQuestionViewModel
    {
        public SMEVQuestionViewModel(SMEVQuestion question)
        {
            Question = string.Format("{0:dd.MM.yyyy HH:mm} Запрос сведений о лишении права управления: {1} {2} {3}, {4:dd.MM.yyyy}",
                question.CreateDate, question.Surname, question.FirstName, question.MiddleName, question.BirthDate);
            // ResultDate and ResultText are read only when IsGotResult is true.
            Answer = question.IsGotResult
                ? string.Format("{0:dd.MM.yyyy HH:mm} {1}", question.ResultDate, question.ResultText)
                : "Ответ ещё не получен.";
        }

        public string Question { get; private set; }

        public string Answer { get; private set; }
    }
}
