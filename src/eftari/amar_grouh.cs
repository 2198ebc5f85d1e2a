/*
 * Fills the screen when it is first shown rather than in the constructor. The grid is bound to
 * class_eftari.grup_amar for the group id held in pablic_moteghayer, and its rows are banded. The
 * header labels come from a second query, V_sum_etekaf_group. The grid does not generate its own
 * columns, so only tarekh and tedad take values from the table, and the first column is numbered
 * while its cells are formatted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace teltazo.eftari
{
    /// <summary>
    /// One iftar group (pablic_moteghayer.id_grup_eftari): its name, its days in date order and
    /// its total.
    /// </summary>
    public class amar_grouh : Form
    {
        private IContainer components = null;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private LabelX labelX1;
        private LabelX labelX3;
        private LabelX labelX2;
        private ButtonX buttonX2;
        private DataGridViewX dataGridViewX1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn tarekh;
        private DataGridViewTextBoxColumn tedad;

        Class_eftari class_eftari = new Class_eftari();

        public amar_grouh()
        {
            InitializeComponent();
        }

        private void amar_grouh_Shown(object sender, EventArgs e)
        {
            dataGridViewX1.DataSource = class_eftari.grup_amar(pablic_moteghayer.id_grup_eftari).Tables[0];
            foreach (DataGridViewRow row in dataGridViewX1.Rows)
            {
                // Even indexes 0, 2 and 4 are the first, third and fifth rows, which get the
                // tinted background.
                if (row.Index % 2 == 0)
                {
                    row.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }
            // Reads only the first row and needs at least one, otherwise Rows[0] throws.
            DataRow sum = class_eftari.V_sum_etekaf_group(pablic_moteghayer.id_grup_eftari).Tables[0].Rows[0];
            labelX1.Text = sum["name_grop_eftari"].ToString();
            labelX2.Text = sum["tedad"].ToString();
        }

        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column1 is unbound, so its row number is written on each formatting pass: row index
            // 2 shows 3.
            dataGridViewX1.Rows[e.RowIndex].Cells[0].Value = e.RowIndex + 1;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelEx1 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.panelEx3 = new PanelEx();
            this.labelX1 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX2 = new LabelX();
            this.buttonX2 = new ButtonX();
            this.dataGridViewX1 = new DataGridViewX();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.tarekh = new DataGridViewTextBoxColumn();
            this.tedad = new DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(990, 640);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(128, 128, 255);
            this.panelEx1.Style.BackColor2.Color = Color.FromArgb(128, 128, 255);
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = Color.Black;
            this.panelEx1.Style.BorderWidth = 3;
            this.panelEx1.Style.CornerType = eCornerType.Rounded;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.BackColor = Color.FromArgb(128, 128, 255);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.TabIndex = 0;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.buttonX2);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(26, 12);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(935, 80);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = Color.Transparent;
            this.panelEx2.Style.BackColor2.Color = Color.Transparent;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = Color.Black;
            this.panelEx2.Style.BorderWidth = 3;
            this.panelEx2.Style.CornerType = eCornerType.Rounded;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.BackColor = Color.Transparent;
            this.panelEx2.TabIndex = 0;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.dataGridViewX1);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Location = new Point(26, 105);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(935, 510);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = Color.FromArgb(192, 255, 255);
            this.panelEx3.Style.BackColor2.Color = Color.FromArgb(255, 255, 128);
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = Color.Black;
            this.panelEx3.Style.BorderWidth = 3;
            this.panelEx3.Style.CornerType = eCornerType.Rounded;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.BackColor = Color.FromArgb(192, 255, 255);
            this.panelEx3.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.ForeColor = Color.Black;
            this.labelX1.Location = new Point(420, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(500, 37);
            this.labelX1.TabIndex = 10;
            this.labelX1.RightToLeft = RightToLeft.Yes;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.ForeColor = Color.Black;
            this.labelX3.Location = new Point(300, 16);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(100, 37);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "جمع";
            this.labelX3.RightToLeft = RightToLeft.Yes;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.ForeColor = Color.Black;
            this.labelX2.Location = new Point(140, 16);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(150, 37);
            this.labelX2.TabIndex = 12;
            this.labelX2.RightToLeft = RightToLeft.Yes;
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = eButtonColor.BlueOrb;
            this.buttonX2.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.Location = new Point(18, 12);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(101, 44);
            this.buttonX2.TabIndex = 0;
            this.buttonX2.Text = "بازگشت";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoGenerateColumns = false;
            this.dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ColumnHeadersHeight = 35;
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.tarekh, this.tedad });
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(17, 14);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RightToLeft = RightToLeft.Yes;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 30;
            this.dataGridViewX1.SelectAllSignVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(900, 480);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewX1_CellFormatting);
            this.Column1.HeaderText = "ردیف";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.tarekh.HeaderText = "تاریخ";
            this.tarekh.Name = "tarekh";
            this.tarekh.DataPropertyName = "tarekh";
            this.tarekh.ReadOnly = true;
            this.tarekh.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            this.tedad.DataPropertyName = "tedad";
            this.tedad.ReadOnly = true;
            this.tedad.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // amar_grouh
            // 
            this.AutoScaleDimensions = new SizeF(15F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(990, 640);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "amar_grouh";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "آمار گروه";
            this.Shown += new EventHandler(this.amar_grouh_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
