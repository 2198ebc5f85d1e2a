/*
 * A borderless form shows records from db_tashakol in a read-only grid and reloads it when the
 * form is first shown, when the hidden combo's selection changes, and on every edit of the name
 * box. Each load binds the first table of the returned DataSet and shades the rows with even
 * indexes. A row click stores that row's id in pablic_moteghayer.id_tasakol, and the new button
 * stores 0 there. Either one then opens vahed_parvandeh modally, with opener set to this form.
 * Load errors fall into empty catch blocks, so the grid keeps whatever it showed before.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace teltazo.sazeman
{
    public class vahed : Form
    {
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn name_public;
        private DataGridViewTextBoxColumn kod_hamyar;
        private DataGridViewTextBoxColumn id_tasakol;
        private DataGridViewTextBoxColumn name_tashakol;
        private DataGridViewTextBoxColumn no_tashakol;
        private DataGridViewTextBoxColumn masol;
        private DataGridViewTextBoxColumn kod_mojavez;
        private DataGridViewTextBoxColumn kod_meli_masol;
        private DataGridViewTextBoxColumn tel_masol;
        private DataGridViewTextBoxColumn mantaghe_sh;
        private DataGridViewTextBoxColumn mantagh_shahrdari;
        private DataGridViewTextBoxColumn adress;
        private DataGridViewTextBoxColumn id_markz;
        private IContainer components = null;

        public vahed()
        {
            InitializeComponent();
        }
        teltazo.DB_lines_tanzemat db_tanzemat=new DB_lines_tanzemat();
        teltazo.folder_vahed.DB_lines_tashakol db_tashakol = new folder_vahed.DB_lines_tashakol();
        
        teltazo.folder_vahed.DB_lines_mojavez db_mojavez = new folder_vahed.DB_lines_mojavez();

        /// <summary>
        /// Binds the combo to the first table of no_mojavez(10). The text shown comes from
        /// name_public, and SelectedValue comes from id_chid_public.
        /// </summary>
        private void com_blok()
        {
            comboBoxEx1.DataSource = db_mojavez.no_mojavez(10).Tables[0];
            comboBoxEx1.DisplayMember = "name_public";
            comboBoxEx1.ValueMember = "id_chid_public";
        }
        private void get_nomojavez_tashakol(int id_no)
        {
            dataGridViewX1.DataSource = db_tashakol.select_no_tashakol(id_no).Tables[0];
            // Row indexes start at 0, so indexes 0, 2 and 4 are shaded: the first, third and fifth
            // rows.
            foreach (DataGridViewRow myrow in dataGridViewX1.Rows)
            {
                if (myrow.Index % 2 == 0)
                {
                    myrow.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }
        }
        /// <summary>
        /// This is public and also serves form_record. If the query throws, the previous DataSource
        /// stays bound.
        /// </summary>
        public void get_all()
        {
            try
            {
                dataGridViewX1.DataSource = db_tashakol.select_all_tashakol_sazman().Tables[0];
                foreach (DataGridViewRow myrow in dataGridViewX1.Rows)
                {
                    if (myrow.Index % 2 == 0)
                    {
                        myrow.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                    }
                }
            }
            catch
            {
            }
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            // 0 goes into the shared id in place of a row id, so the dialog opens with no existing
            // record.
            pablic_moteghayer.id_tasakol =0;
            vahed_parvandeh frm = new vahed_parvandeh();
            frm.opener = this;
            frm.ShowDialog();
            // ShowDialog blocks until the dialog closes, and a form shown modally is not disposed
            // on close, so it is disposed here.
            frm.Dispose();
        }

        /// <summary>
        /// The combo is bound first, so any selection event it raises comes before get_all sets the
        /// full list.
        /// </summary>
        private void vahed_Shown(object sender, EventArgs e)
        {
            com_blok();
            get_all();
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A value of 0 loads the full list; any other id filters the grid, so "3" leads to
                // get_nomojavez_tashakol(3). A null SelectedValue throws here and the catch
                // ignores it.
                int id_no = Convert.ToInt32(comboBoxEx1.SelectedValue.ToString());
                if (id_no == 0)
                {
                    get_all();
                }
                else
                {
                    get_nomojavez_tashakol(id_no);
                }
            }
            catch
            { }
        }
        public void form_record()
        {
            get_all();
        }

        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // This runs for every cell formatted and writes the display position into column 0, so
            // row index 4 shows 5.
            dataGridViewX1.Rows[e.RowIndex].Cells[0].Value = e.RowIndex + 1;
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The id is read by name from the hidden id_tasakol column. A click on the header
                // gives RowIndex -1, and Rows[-1] throws into the catch.
                pablic_moteghayer.id_tasakol = Convert.ToInt32(dataGridViewX1.Rows[e.RowIndex].Cells["id_tasakol"].Value.ToString());
                vahed_parvandeh frm = new vahed_parvandeh();
                frm.opener = this;
                frm.ShowDialog();
                frm.Dispose();
            }
            catch { }
        }

        private void labelX2_Click(object sender, EventArgs e)
        {

        }

        private void textBoxX2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each keystroke runs a new query with the raw text, including an empty string.
                dataGridViewX1.DataSource = db_tashakol.select_all_tashakol_sazman_name(textBoxX2.Text).Tables[0];
                foreach (DataGridViewRow myrow in dataGridViewX1.Rows)
                {
                    if (myrow.Index % 2 == 0)
                    {
                        myrow.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                    }
                }

            }
            catch { }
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
        /// panelEx2 holds the toolbar, and the grid sits inside panelEx4 within panelEx3. Columns
        /// bind by DataPropertyName, so the DataTable column names must match them. Column1 is
        /// unbound and gets its row numbers from CellFormatting.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.name_public = new DataGridViewTextBoxColumn();
            this.kod_hamyar = new DataGridViewTextBoxColumn();
            this.id_tasakol = new DataGridViewTextBoxColumn();
            this.name_tashakol = new DataGridViewTextBoxColumn();
            this.no_tashakol = new DataGridViewTextBoxColumn();
            this.masol = new DataGridViewTextBoxColumn();
            this.kod_mojavez = new DataGridViewTextBoxColumn();
            this.kod_meli_masol = new DataGridViewTextBoxColumn();
            this.tel_masol = new DataGridViewTextBoxColumn();
            this.mantaghe_sh = new DataGridViewTextBoxColumn();
            this.mantagh_shahrdari = new DataGridViewTextBoxColumn();
            this.adress = new DataGridViewTextBoxColumn();
            this.id_markz = new DataGridViewTextBoxColumn();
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
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1195, 713);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = Color.FromArgb(192, 0, 0);
            this.panelEx1.Style.BorderWidth = 5;
            this.panelEx1.Style.CornerDiameter = 20;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.StyleMouseOver.BorderColor.Color = Color.Maroon;
            this.panelEx1.StyleMouseOver.BorderWidth = 5;
            this.panelEx1.TabIndex = 3;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Location = new Point(27, 91);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(1141, 610);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = Color.FromArgb(192, 255, 255);
            this.panelEx3.Style.BackColor2.Color = Color.FromArgb(0, 0, 192);
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = Color.Black;
            this.panelEx3.Style.BorderWidth = 3;
            this.panelEx3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 10;
            this.panelEx3.Text = "شرکت نمونه";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.dataGridViewX1);
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Location = new Point(17, 14);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(1104, 574);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            this.dataGridViewX1.BorderStyle = BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridViewX1.ColumnHeadersHeight = 35;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.name_public,
            this.kod_hamyar,
            this.id_tasakol,
            this.name_tashakol,
            this.no_tashakol,
            this.masol,
            this.kod_mojavez,
            this.kod_meli_masol,
            this.tel_masol,
            this.mantaghe_sh,
            this.mantagh_shahrdari,
            this.adress,
            this.id_markz});
            cellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            cellStyle.ForeColor = SystemColors.WindowText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.WindowText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = cellStyle;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.EnableHeadersVisualStyles = false;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(0, 0);
            this.dataGridViewX1.Margin = new Padding(2);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowHeadersWidth = 51;
            this.dataGridViewX1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewX1.RowTemplate.Height = 30;
            this.dataGridViewX1.SelectAllSignVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(1104, 574);
            this.dataGridViewX1.TabIndex = 6;
            this.dataGridViewX1.CellClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewX1_CellFormatting);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.textBoxX2);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.comboBoxEx1);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.buttonX2);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(26, 12);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(1141, 73);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = Color.Transparent;
            this.panelEx2.Style.BackColor2.Color = Color.Transparent;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = Color.Black;
            this.panelEx2.Style.BorderWidth = 3;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxX2.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.textBoxX2.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.textBoxX2.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.textBoxX2.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.textBoxX2.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new Point(283, 20);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.PreventEnterBeep = true;
            this.textBoxX2.RightToLeft = RightToLeft.Yes;
            this.textBoxX2.Size = new Size(255, 37);
            this.textBoxX2.TabIndex = 0;
            this.textBoxX2.TextChanged += new EventHandler(this.textBoxX2_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new Font("B Titr", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.labelX2.ForeColor = Color.Black;
            this.labelX2.Location = new Point(553, 21);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = RightToLeft.No;
            this.labelX2.Size = new Size(67, 37);
            this.labelX2.TabIndex = 99;
            this.labelX2.Text = "نام";
            this.labelX2.Click += new EventHandler(this.labelX2_Click);
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx1.Font = new Font("B Titr", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 32;
            this.comboBoxEx1.Location = new Point(738, 15);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.RightToLeft = RightToLeft.Yes;
            this.comboBoxEx1.Size = new Size(195, 38);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 15;
            this.comboBoxEx1.Visible = false;
            this.comboBoxEx1.SelectedIndexChanged += new EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            // 
            // labelX8
            // 
            this.labelX8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new Font("B Titr", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.labelX8.ForeColor = Color.Black;
            this.labelX8.Location = new Point(939, 18);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = RightToLeft.No;
            this.labelX8.Size = new Size(69, 32);
            this.labelX8.TabIndex = 16;
            this.labelX8.Text = "نوع مجوز";
            this.labelX8.Visible = false;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.Graphic;
            this.buttonX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(125, 15);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.buttonX1.Size = new Size(101, 42);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "جدید";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click_1);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.Graphic;
            this.buttonX2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(18, 15);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            this.buttonX2.Size = new Size(101, 42);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 7;
            this.buttonX2.Text = "بازگشت";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 23.27414F;
            this.Column1.HeaderText = "ردیف";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.False;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // name_public
            // 
            this.name_public.DataPropertyName = "name_public";
            this.name_public.HeaderText = "نوع گروه";
            this.name_public.MinimumWidth = 6;
            this.name_public.Name = "name_public";
            this.name_public.ReadOnly = true;
            this.name_public.Resizable = DataGridViewTriState.False;
            this.name_public.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // kod_hamyar
            // 
            this.kod_hamyar.DataPropertyName = "kod_hamyar";
            this.kod_hamyar.FillWeight = 173.1036F;
            this.kod_hamyar.HeaderText = "کد حامی";
            this.kod_hamyar.MinimumWidth = 6;
            this.kod_hamyar.Name = "kod_hamyar";
            this.kod_hamyar.ReadOnly = true;
            this.kod_hamyar.Resizable = DataGridViewTriState.False;
            this.kod_hamyar.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // id_tasakol
            // 
            this.id_tasakol.DataPropertyName = "id_tasakol";
            this.id_tasakol.HeaderText = "id_tasakol";
            this.id_tasakol.MinimumWidth = 6;
            this.id_tasakol.Name = "id_tasakol";
            this.id_tasakol.ReadOnly = true;
            this.id_tasakol.Visible = false;
            // 
            // name_tashakol
            // 
            this.name_tashakol.DataPropertyName = "name_tashakol";
            this.name_tashakol.HeaderText = "نام قسمت";
            this.name_tashakol.MinimumWidth = 6;
            this.name_tashakol.Name = "name_tashakol";
            this.name_tashakol.ReadOnly = true;
            this.name_tashakol.Resizable = DataGridViewTriState.False;
            this.name_tashakol.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // no_tashakol
            // 
            this.no_tashakol.DataPropertyName = "no_tashakol";
            this.no_tashakol.HeaderText = "no_tashakol";
            this.no_tashakol.MinimumWidth = 6;
            this.no_tashakol.Name = "no_tashakol";
            this.no_tashakol.ReadOnly = true;
            this.no_tashakol.Visible = false;
            // 
            // masol
            // 
            this.masol.DataPropertyName = "masol";
            this.masol.HeaderText = "مسئول";
            this.masol.MinimumWidth = 6;
            this.masol.Name = "masol";
            this.masol.ReadOnly = true;
            this.masol.Resizable = DataGridViewTriState.False;
            this.masol.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.masol.Visible = false;
            // 
            // kod_mojavez
            // 
            this.kod_mojavez.DataPropertyName = "kod_mojavez";
            this.kod_mojavez.HeaderText = "kod_mojavez";
            this.kod_mojavez.MinimumWidth = 6;
            this.kod_mojavez.Name = "kod_mojavez";
            this.kod_mojavez.ReadOnly = true;
            this.kod_mojavez.Visible = false;
            // 
            // kod_meli_masol
            // 
            this.kod_meli_masol.DataPropertyName = "kod_meli_masol";
            this.kod_meli_masol.HeaderText = "kod_meli_masol";
            this.kod_meli_masol.MinimumWidth = 6;
            this.kod_meli_masol.Name = "kod_meli_masol";
            this.kod_meli_masol.ReadOnly = true;
            this.kod_meli_masol.Visible = false;
            // 
            // tel_masol
            // 
            this.tel_masol.DataPropertyName = "tel_masol";
            this.tel_masol.HeaderText = "tel_masol";
            this.tel_masol.MinimumWidth = 6;
            this.tel_masol.Name = "tel_masol";
            this.tel_masol.ReadOnly = true;
            this.tel_masol.Visible = false;
            // 
            // mantaghe_sh
            // 
            this.mantaghe_sh.DataPropertyName = "mantaghe_sh";
            this.mantaghe_sh.HeaderText = "mantaghe_sh";
            this.mantaghe_sh.MinimumWidth = 6;
            this.mantaghe_sh.Name = "mantaghe_sh";
            this.mantaghe_sh.ReadOnly = true;
            this.mantaghe_sh.Visible = false;
            // 
            // mantagh_shahrdari
            // 
            this.mantagh_shahrdari.DataPropertyName = "mantagh_shahrdari";
            this.mantagh_shahrdari.HeaderText = "mantagh_shahrdari";
            this.mantagh_shahrdari.MinimumWidth = 6;
            this.mantagh_shahrdari.Name = "mantagh_shahrdari";
            this.mantagh_shahrdari.ReadOnly = true;
            this.mantagh_shahrdari.Visible = false;
            // 
            // adress
            // 
            this.adress.DataPropertyName = "adress";
            this.adress.HeaderText = "adress";
            this.adress.MinimumWidth = 6;
            this.adress.Name = "adress";
            this.adress.ReadOnly = true;
            this.adress.Visible = false;
            // 
            // id_markz
            // 
            this.id_markz.DataPropertyName = "id_markz";
            this.id_markz.HeaderText = "id_markz";
            this.id_markz.MinimumWidth = 6;
            this.id_markz.Name = "id_markz";
            this.id_markz.ReadOnly = true;
            this.id_markz.Visible = false;
            // 
            // vahed
            // 
            this.AutoScaleDimensions = new SizeF(15F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1195, 713);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new Point(71, 95);
            this.Margin = new Padding(6);
            this.Name = "vahed";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "vahed";
            this.Shown += new EventHandler(this.vahed_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
