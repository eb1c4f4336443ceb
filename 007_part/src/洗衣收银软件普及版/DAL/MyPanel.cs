using System;
using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.DAL
{
    /// <summary>
    /// The button grid of the intake screen (garments, and the attribute values of the chosen
    /// kind): a fixed number of equal columns, one fixed-height row per started group of buttons.
    /// Buttons are added with Dock = Fill and flow into the next free cell.
    /// </summary>
    public class MyPanel : TableLayoutPanel
    {
        private const int Columns = 5;
        private const int RowHeight = 45;

        public MyPanel()
        {
            this.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
        }

        /// <summary>
        /// Sets up the equal columns and a flicker-free paint.
        /// </summary>
        public void SetHeal()
        {
            this.DoubleBuffered = true;
            this.ColumnStyles.Clear();
            this.ColumnCount = Columns;
            for (int i = 0; i < Columns; i++)
            {
                this.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / Columns));
            }
            this.BackColor = Color.White;
        }

        /// <summary>
        /// Makes room for count buttons: as many rows as count needs (at least one), and the
        /// panel as tall as those rows.
        /// </summary>
        public void UpdateHeight(int count)
        {
            int rows = Math.Max(1, (count + Columns - 1) / Columns);
            this.RowStyles.Clear();
            this.RowCount = rows;
            for (int i = 0; i < rows; i++)
            {
                this.RowStyles.Add(new RowStyle(SizeType.Absolute, RowHeight));
            }
            this.Height = rows * RowHeight;
        }
    }
}
