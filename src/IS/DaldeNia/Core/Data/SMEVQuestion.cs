using System;
using IS.DaldeNia.Core.Data.Consts.SMEV;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Запрос в систему межведомственного взаимодействия (СМЭВ) и ответ на него.
    /// </summary>
    public class SMEVQuestion : DomainObject
    {
        /// <summary>
        /// Вид запроса.
        /// </summary>
        public SMEVQuestionTypeEnum QuestionType { get; set; }

        public long? Inspector_Id { get; set; }

        public long? Person_Id { get; set; }

        public long? Operation_Id { get; set; }

        public DateTime? CreateDate { get; set; }

        public string Surname { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public DateTime? BirthDate { get; set; }

        public string DriverLicenseNum { get; set; }

        /// <summary>
        /// Повышенная частота опроса.
        /// </summary>
        public bool IsIncreasedFrequency { get; set; }

        /// <summary>
        /// Ответ получен.
        /// </summary>
        public bool IsGotResult { get; set; }

        public DateTime? ResultDate { get; set; }

        public string ResultText { get; set; }

        /// <summary>
        /// Краткий текст ответа; начинается с идентификатора обмена SMEVIdentifire.
        /// </summary>
        public string ShortResultText { get; set; }

        public string SMEVIdentifire { get; set; }
    }
}
