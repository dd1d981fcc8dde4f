namespace IS.DaldeNia.Core.Data.Consts.SMEV
{
    /// <summary>
    /// Вид запроса СМЭВ.
    /// </summary>
    public enum SMEVQuestionTypeEnum
    {
        /// <summary>
        /// Запрос сведений о лишении права управления.
        /// </summary>
        AdmViolationRequest,

        Response
    }
}
