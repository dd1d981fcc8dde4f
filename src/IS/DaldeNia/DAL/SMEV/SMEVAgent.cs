using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts.SMEV;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.SMEV
{
    /// <summary>
    /// Клиент СМЭВ: запрос сохраняется в базе, шлюз СМЭВ отправляет его и записывает ответ.
    /// </summary>
    public class SMEVAgent
    {
        /// <summary>
        /// Запрос сведений о лишении права управления.
        /// </summary>
        /// <param name="isUL">Запрос о юридическом лице.</param>
        /// <param name="source">Источник запроса.</param>
        /// <param name="numDoc">Номер документа лица.</param>
        /// <param name="grz">Государственный регистрационный знак.</param>
        /// <param name="uniqNumber">Уникальный номер.</param>
        public SMEVQuestion AdmViolationRequest(bool isUL, long inspectorId, long? personId, long? operationId, string source, DateTime? birthDate,
            string driverLicenseNum, string surname, string firstName, string middleName, string numDoc, string grz, string uniqNumber,
            bool isIncreasedFrequency)
        {
            var question = new SMEVQuestion
            {
                QuestionType = SMEVQuestionTypeEnum.AdmViolationRequest,
                Inspector_Id = inspectorId,
                Person_Id = personId,
                Operation_Id = operationId,
                CreateDate = DateTime.Now,
                Surname = surname,
                FirstName = firstName,
                MiddleName = middleName,
                BirthDate = birthDate,
                DriverLicenseNum = driverLicenseNum,
                IsIncreasedFrequency = isIncreasedFrequency,
                ShortResultText = "Данные запрашиваются"
            };
            using (var context = new UnitOfWork())
            {
                context.Save(question);
            }
            return question;
        }
    }
}
