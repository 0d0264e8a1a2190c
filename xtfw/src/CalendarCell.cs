using System;
using System.Windows.Forms;

namespace xtfw
{
    /// <summary>
    /// DGVDateTimePicker 列的单元格：值为 yyyy-MM-dd 文本，编辑时显示日期控件
    /// </summary>
    public class CalendarCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(CalendarEditingControl); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The text box cell's own InitializeEditingControl would swap the date control for a text box.
            CalendarEditingControl ctl = DataGridView.EditingControl as CalendarEditingControl;
            ctl.EditingControlRowIndex = rowIndex;
            ctl.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            DGVDateTimePicker col = OwningColumn as DGVDateTimePicker;
            ctl.ShowUpDown = col != null && col.ShowUpDown;
            // The cell's own date is put in without marking the cell changed.
            ctl.EditingControlDataGridView = null;
            DateTime d;
            ctl.Value = DateTime.TryParse(Convert.ToString(Value), out d) ? d : DateTime.Now;
            ctl.EditingControlValueChanged = false;
            ctl.EditingControlDataGridView = DataGridView;
        }
    }

    /// <summary>
    /// 单元格里的日期编辑控件
    /// </summary>
    class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        public CalendarEditingControl()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd";
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            get { return Value.ToString("yyyy-MM-dd"); }
            set
            {
                DateTime d;
                if (DateTime.TryParse(Convert.ToString(value), out d)) Value = d;
            }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null)
            {
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnValueChanged(eventargs);
        }
    }
}
