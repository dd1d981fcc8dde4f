/*
 * Combo box that suggests values stored for one field. On first handle creation it loads the
 * shared values and the current inspector's values, drops empty ones and duplicates, and sorts
 * them. Free text can still be typed.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле с подсказками: список - значения, запомненные для поля AutoCompleteTypeCode
    /// (общие и текущего инспектора); можно ввести и новое значение.
    /// </summary>
    public class AutoCompleteEdit : ComboBoxEdit
    {
        /// <summary>
        /// Set before querying, so a recreated handle does not add the items a second time.
        /// </summary>
        private bool _loaded;

        /// <summary>
        /// Поле, значения которого предлагаются (AutoComplete.TypeCode).
        /// </summary>
        public string AutoCompleteTypeCode { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            LoadValues();
        }

        private void LoadValues()
        {
            // AutoCompleteTypeCode must be set before the handle is created; an empty code loads
            // nothing.
            if (_loaded || string.IsNullOrEmpty(AutoCompleteTypeCode))
            {
                return;
            }
            _loaded = true;
            // Copied to locals so the query uses fixed values, not property reads.
            var typeCode = AutoCompleteTypeCode;
            var inspectorId = Current.Inspector_Id;
            using (var context = new UnitOfWork(false))
            {
                var values = context.DbSet<AutoComplete>()
                    .Where(x => x.TypeCode == typeCode && (x.Inspector_Id == null || x.Inspector_Id == inspectorId))
                    .Select(x => x.Value)
                    .ToList();
                // Example: "b", "", "a", "b" become the items "a", "b".
                Properties.Items.AddRange(values.Where(x => !string.IsNullOrEmpty(x)).Distinct().OrderBy(x => x).ToArray<object>());
            }
        }
    }
}
