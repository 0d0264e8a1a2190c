/*
 * A DataGridView column whose cells come from a CalendarCell template, with a ShowUpDown flag
 * stored on the column itself. The column is built with a new CalendarCell, and the CellTemplate
 * setter guards later replacements of that template.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace xtfw
{
    [ToolboxBitmap(typeof(DGVDateTimePicker), "JMDataGridViewDateTime.bmp")]
    public class DGVDateTimePicker : DataGridViewColumn
    {
        /// <summary>
        /// 得到或设置此日历是否可以调整日期和时间值
        /// </summary>
        public bool ShowUpDown
        {
            get { return showUpDown; }
            set { showUpDown = value; }
        }
        /// <summary>
        /// 是否可以调整日期和时间值
        /// </summary>
        private bool showUpDown = false;

        /// <summary>
        /// DataGridView日历列的构造函数
        /// </summary>
        public DGVDateTimePicker()
            : base(new CalendarCell())
        {
        }

        /// <summary>
        /// 单元格初始化
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            // Null passes straight through to the base. Any other cell throws InvalidCastException
            // unless its runtime type is CalendarCell or a type that CalendarCell derives from.
            set
            {
                //Ensure that the cell used for the template is a CalendarCell.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(CalendarCell)))
                {
                    throw new InvalidCastException("Must be a CalendarCell");
                }
                base.CellTemplate = value;
            }
        }

        private void InitializeComponent()
        {
        }


    }
}
