/*
 * Shows a read-only grid of group rows from class_eftari.V_amar_etekaf and a total in labelX2 from
 * V_sum_kol_eftari, both loaded when the form is first shown. Clicking a row copies its hidden
 * group id into the static pablic_moteghayer.id_grup_eftari before opening amar_grouh modally.
 * Printing queries the same data again and hands it to a FastReport template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using FastReport;

namespace teltazo.eftari
{
    public class amat_eftari : Form
    {
        private PanelEx panelEx1;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        private DataGridViewX dataGridViewX1;
        private PanelEx panelEx2;
        private LabelX labelX2;
        private ButtonX buttonX4;
        private ButtonX buttonX2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn name_grop_eftari;
        private DataGridViewTextBoxColumn tedad;
        private DataGridViewTextBoxColumn vadeh;
        private DataGridViewTextBoxColumn id_grop_eftari;
        private IContainer components = null;

        Class_eftari class_eftari = new Class_eftari();
        public amat_eftari()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rebinding rebuilds the rows, so shading must follow the DataSource assignment. Even
        /// indexes 0, 2, 4 (first, third, fifth rows) get BlanchedAlmond; odd rows keep the white
        /// default cell style. The total query must return at least one row with a "tedad" column.
        /// </summary>
        void refresh_tozeh()
        {
            dataGridViewX1.DataSource = class_eftari.V_amar_etekaf().Tables[0];

            foreach (DataGridViewRow rowColor in dataGridViewX1.Rows)
            {
                if (rowColor.Index % 2 == 0)
                {
                    rowColor.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }


            }
            labelX2.Text = class_eftari.V_sum_kol_eftari().Tables[0].Rows[0]["tedad"].ToString();
        }   
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       

        private void amat_eftari_Shown(object sender, EventArgs e)
        {
            refresh_tozeh();
        }

        /// <summary>
        /// Column1 is unbound, so the row number is written here on every format pass: row index 0
        /// shows 1, index 4 shows 5.
        /// </summary>
        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            dataGridViewX1.Rows[e.RowIndex].Cells[0].Value =
               (e.RowIndex + 1);
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a header gives RowIndex -1, which makes the Rows lookup throw; that error,
            // like a null id, is caught and no dialog opens.
            try
            {
                pablic_moteghayer.id_grup_eftari = Convert.ToInt32(dataGridViewX1.Rows[e.RowIndex].Cells["id_grop_eftari"].Value.ToString());

                amar_grouh frm = new amar_grouh();
                frm.ShowDialog();  
                // A dialog closed after ShowDialog is not disposed automatically.
                frm.Dispose();
            }
            catch
            {

                return;
            }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            // Prints the rows the grid lists, registered as "ds"; t_report 1 opens the designer,
            // 2 the preview, as masjed_all prints.
            Report report = new Report();
            report.Load(Application.StartupPath + @"\report\amar_eftari.frx");
            report.RegisterData(class_eftari.V_amar_etekaf().Tables[0], "ds");
            // Any other t_report value loads the report but shows nothing.
            if (pablic_moteghayer.t_report == 1)
            {
                report.Design();
            }
            if (pablic_moteghayer.t_report == 2)
            {
                report.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// id_grop_eftari is bound but hidden; CellClick reads it by that name.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.panelEx1 = new PanelEx();
            this.panelEx3 = new PanelEx();
            this.panelEx4 = new PanelEx();
            this.dataGridViewX1 = new DataGridViewX();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.name_grop_eftari = new DataGridViewTextBoxColumn();
            this.tedad = new DataGridViewTextBoxColumn();
            this.vadeh = new DataGridViewTextBoxColumn();
            this.id_grop_eftari = new DataGridViewTextBoxColumn();
            this.panelEx2 = new PanelEx();
            this.labelX2 = new LabelX();
            this.buttonX4 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1233, 776);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(192, 255, 192);
            this.panelEx1.Style.BackColor2.Color = Color.FromArgb(192, 255, 192);
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = Color.FromArgb(192, 0, 0);
            this.panelEx1.Style.BorderWidth = 5;
            this.panelEx1.Style.CornerDiameter = 20;
            this.panelEx1.Style.CornerType = eCornerType.Rounded;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseOver.Border = eBorderType.SingleLine;
            this.panelEx1.StyleMouseOver.BorderColor.Color = Color.Maroon;
            this.panelEx1.StyleMouseOver.BorderWidth = 5;
            this.panelEx1.TabIndex = 4;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Location = new Point(27, 101);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(1179, 663);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = Color.FromArgb(192, 192, 255);
            this.panelEx3.Style.BackColor2.Color = Color.FromArgb(192, 192, 255);
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = Color.Black;
            this.panelEx3.Style.BorderWidth = 3;
            this.panelEx3.Style.CornerType = eCornerType.Rounded;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 10;
            this.panelEx3.Text = "مجموعه اقامتی نمونه";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.dataGridViewX1);
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Font = new Font("B Titr", 8F, FontStyle.Bold);
            this.panelEx4.Location = new Point(17, 18);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(1137, 632);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 0;
            this.panelEx4.Text = "panelEx4";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToResizeColumns = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.BorderStyle = BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Titr", 8F, FontStyle.Bold);
            headerStyle.ForeColor = Color.Black;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = Color.Black;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridViewX1.ColumnHeadersHeight = 35;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.name_grop_eftari,
            this.tedad,
            this.vadeh,
            this.id_grop_eftari});
            cellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("B Titr", 8F, FontStyle.Bold);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = cellStyle;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.EnableHeadersVisualStyles = false;
            this.dataGridViewX1.GridColor = Color.FromArgb(170, 170, 170);
            this.dataGridViewX1.Location = new Point(0, 0);
            this.dataGridViewX1.Margin = new Padding(2);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("B Titr", 8F, FontStyle.Bold);
            rowHeaderStyle.ForeColor = Color.Black;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = Color.Black;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowHeadersWidth = 51;
            this.dataGridViewX1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewX1.RowTemplate.Height = 30;
            this.dataGridViewX1.SelectAllSignVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(1137, 632);
            this.dataGridViewX1.TabIndex = 6;
            this.dataGridViewX1.CellClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewX1_CellFormatting);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 39.8508F;
            this.Column1.HeaderText = "ردیف";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.False;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // name_grop_eftari
            // 
            this.name_grop_eftari.DataPropertyName = "name_grop_eftari";
            this.name_grop_eftari.HeaderText = "گروه";
            this.name_grop_eftari.Name = "name_grop_eftari";
            this.name_grop_eftari.ReadOnly = true;
            this.name_grop_eftari.Resizable = DataGridViewTriState.False;
            this.name_grop_eftari.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            this.tedad.ReadOnly = true;
            this.tedad.Resizable = DataGridViewTriState.False;
            this.tedad.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // vadeh
            // 
            this.vadeh.DataPropertyName = "vadeh";
            this.vadeh.HeaderText = "مورد";
            this.vadeh.Name = "vadeh";
            this.vadeh.ReadOnly = true;
            this.vadeh.Resizable = DataGridViewTriState.False;
            this.vadeh.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // id_grop_eftari
            // 
            this.id_grop_eftari.DataPropertyName = "id_grop_eftari";
            this.id_grop_eftari.HeaderText = "id_grop_eftari";
            this.id_grop_eftari.Name = "id_grop_eftari";
            this.id_grop_eftari.ReadOnly = true;
            this.id_grop_eftari.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.buttonX4);
            this.panelEx2.Controls.Add(this.buttonX2);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(26, 12);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(1179, 83);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = Color.Transparent;
            this.panelEx2.Style.BackColor2.Color = Color.Transparent;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = Color.Black;
            this.panelEx2.Style.BorderWidth = 3;
            this.panelEx2.Style.CornerType = eCornerType.Rounded;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("B Titr", 18F, FontStyle.Bold);
            this.labelX2.Location = new Point(546, 13);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(209, 52);
            this.labelX2.TabIndex = 56;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = AccessibleRole.Graphic;
            this.buttonX4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonX4.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new Point(101, 13);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX4.Size = new Size(78, 43);
            this.buttonX4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 54;
            this.buttonX4.Text = "چاپ";
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.Graphic;
            this.buttonX2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(18, 13);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX2.Size = new Size(78, 43);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 7;
            this.buttonX2.Text = "بازگشت";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // amat_eftari
            // 
            this.AutoScaleDimensions = new SizeF(15F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1233, 776);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(6);
            this.Name = "amat_eftari";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "amat_eftari";
            this.Shown += new EventHandler(this.amat_eftari_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
