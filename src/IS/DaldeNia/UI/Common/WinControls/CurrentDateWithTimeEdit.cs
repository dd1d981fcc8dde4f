/*
 * Edits one nullable date-and-time value with a date editor and an hh:mm text box. User edits are
 * merged into EditValueWithTime through SetValue. Programmatic sets and validation push the value
 * back into both editors through ShowValue, and _updating keeps those writes from being read back
 * as user input.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Дата (дд.мм.гггг) и время (чч:мм) в одном значении EditValueWithTime; без даты значение пусто.
    /// </summary>
    public partial class CurrentDateWithTimeEdit : UserControl
    {
        /// <summary>
        /// Both one- and two-digit hours are accepted, e.g. "9:05" and "09:05".
        /// </summary>
        private static readonly string[] TimeFormats = { "H:mm", "HH:mm" };

        private DateTime? _editValueWithTime;
        private bool _updating;

        public CurrentDateWithTimeEdit()
        {
            InitializeComponent();
            // Пустое значение записывается в источник как null, а не DBNull.
            DataBindings.CollectionChanged += (s, e) =>
            {
                var binding = e.Element as Binding;
                if (binding != null && e.Action == CollectionChangeAction.Add)
                {
                    // A binding added later gets DataSourceNullValue set to null, so clearing the
                    // date writes null to the source instead of DBNull.
                    binding.DataSourceNullValue = null;
                }
            };
        }

        public event EventHandler EditValueWithTimeChanged;

        public DateTime? EditValueWithTime
        {
            get { return _editValueWithTime; }
            set
            {
                // Assigning the same value neither redraws the editors nor raises the event.
                if (_editValueWithTime == value)
                {
                    return;
                }
                _editValueWithTime = value;
                ShowValue();
                OnEditValueWithTimeChanged();
            }
        }

        public bool ReadOnly
        {
            get { return deDate.Properties.ReadOnly; }
            set { deDate.Properties.ReadOnly = teTime.Properties.ReadOnly = value; }
        }

        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored during ShowValue: the date is written before the time text, so GetTime would
            // read the old time.
            if (_updating)
            {
                return;
            }
            var date = deDate.EditValue as DateTime?;
            // Example: the date set to 1 March with "9:05" typed gives 1 March 09:05. An
            // unparsable time keeps the previous time of day, or midnight when there was none, and
            // clearing the date clears the value.
            SetValue(date.HasValue ? date.Value.Date + GetTime() : (DateTime?)null);
        }

        private void teTime_EditValueChanged(object sender, EventArgs e)
        {
            TimeSpan time;
            // Without a date the time alone is not stored, and partial input such as "9:" is
            // ignored until it parses.
            if (!_updating && _editValueWithTime.HasValue && TryParseTime(teTime.Text, out time))
            {
                SetValue(_editValueWithTime.Value.Date + time);
            }
        }

        private void teTime_Validating(object sender, CancelEventArgs e)
        {
            // Неверно введённое время заменяется временем значения.
            ShowValue();
        }

        private TimeSpan GetTime()
        {
            TimeSpan time;
            if (TryParseTime(teTime.Text, out time))
            {
                return time;
            }
            return _editValueWithTime.HasValue ? _editValueWithTime.Value.TimeOfDay : TimeSpan.Zero;
        }

        private static bool TryParseTime(string text, out TimeSpan time)
        {
            DateTime parsed;
            // The invariant culture fixes the format; "24:00" and "9.05" fail.
            bool result = DateTime.TryParseExact(text.Trim(), TimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed);
            time = parsed.TimeOfDay;
            return result;
        }

        private void SetValue(DateTime? value)
        {
            // The editors already show the user's input, so they are not redrawn and only the
            // event is raised.
            if (_editValueWithTime != value)
            {
                _editValueWithTime = value;
                OnEditValueWithTimeChanged();
            }
        }

        private void ShowValue()
        {
            // Reset in finally so an exception in an editor does not leave user edits ignored.
            _updating = true;
            try
            {
                deDate.EditValue = _editValueWithTime.HasValue ? (object)_editValueWithTime.Value.Date : null;
                teTime.EditValue = _editValueWithTime.HasValue ? _editValueWithTime.Value.ToString("HH:mm", CultureInfo.InvariantCulture) : null;
            }
            finally
            {
                _updating = false;
            }
        }

        private void OnEditValueWithTimeChanged()
        {
            EventHandler handler = EditValueWithTimeChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
