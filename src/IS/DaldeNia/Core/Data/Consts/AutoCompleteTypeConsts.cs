namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Поля, для которых запоминаются введённые значения (AutoComplete.TypeCode).
    /// </summary>
    public static class AutoCompleteTypeConsts
    {
        public const string IssuedEducationDocument = "IssuedEducationDocument";
    }
}
