/*
 * Shows the services in a read-only grid and reloads it from db_class when the form is shown, on
 * each keystroke in either search box, and whenever khedmat_new calls refresh_khedmat. Each load
 * rebinds the grid and then stripes the rows. A row click or the new button stores an id in
 * pablic_moteghayer.id_khadamat and opens khedmat_new modally with this form as opener. That
 * shared field is how the dialog learns which record to load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace teltazo.masjed
{
    /// <summary>
    /// Lists the services, searches them by name or code, and opens khedmat_new to add, edit or
    /// delete one.
    /// </summary>
    public class khadamat_all : Form
    {
        private IContainer components = null;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private LabelX labelX1;
        private TextBoxX textBoxX1;
        private LabelX labelX2;
        private TextBoxX textBoxX2;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private DataGridViewX dataGridViewX1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn id_khadamat;
        private DataGridViewTextBoxColumn kodeng;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn name_no_khedmat;
        private DataGridViewTextBoxColumn vahed;
        private DataGridViewTextBoxColumn hadeaghal;
        private DataGridViewTextBoxColumn hadeaksar;
        private DataGridViewTextBoxColumn name_vazeyat;
        private DataGridViewTextBoxColumn name_nazer;

        /// <summary>
        /// A single data-access object serves every query of this form.
        /// </summary>
        private DB_masjed db_class = new DB_masjed();

        public khadamat_all()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Colours even-indexed rows, that is the 1st, 3rd and 5th shown, and leaves odd rows at
        /// the default colour.
        /// </summary>
        private void rangi()
        {
            // Rebinding makes new rows, so the striping runs after every load.
            foreach (DataGridViewRow row in dataGridViewX1.Rows)
            {
                if (row.Index % 2 == 0)
                {
                    row.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }
        }

        /// <summary>Reloads the whole list; khedmat_new calls it after each save and delete.</summary>
        public void refresh_khedmat()
        {
            dataGridViewX1.DataSource = db_class.Get_V_khedmat().Tables[0];
            rangi();
        }

        private void khadamat_all_Shown(object sender, EventArgs e)
        {
            refresh_khedmat();
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke queries the database again. The two searches are independent, so
            // typing in one box ignores the other box's text.
            dataGridViewX1.DataSource = db_class.Get_V_khedmat_sherch_name(textBoxX1.Text).Tables[0];
            rangi();
        }

        private void textBoxX2_TextChanged(object sender, EventArgs e)
        {
            dataGridViewX1.DataSource = db_class.Get_V_khedmat_sherch_kodeng(textBoxX2.Text).Tables[0];
            rangi();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Id 0 opens khedmat_new empty; a row click passes that row's id instead.
            pablic_moteghayer.id_khadamat = 0;
            // using disposes the dialog once ShowDialog returns.
            using (khedmat_new f = new khedmat_new { opener = this }) f.ShowDialog();
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the header row gives RowIndex -1, so Rows[-1] throws and the empty
                // catch turns that click into no action.
                pablic_moteghayer.id_khadamat = Convert.ToInt32(dataGridViewX1.Rows[e.RowIndex].Cells["id_khadamat"].Value.ToString());
                using (khedmat_new f = new khedmat_new { opener = this }) f.ShowDialog();
            }
            catch
            {
            }
        }

        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Numbers the first column from the row index each time a cell is formatted, so row 0
            // shows 1. Column1 has no DataPropertyName, so this is its only value.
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

        /// <summary>
        /// Columns are predefined with AutoGenerateColumns off. Each DataPropertyName must match a
        /// column of the tables the three queries return. The hidden id_khadamat column is the one
        /// the click handler reads by name.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.panelEx3 = new PanelEx();
            this.labelX1 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.labelX2 = new LabelX();
            this.textBoxX2 = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.dataGridViewX1 = new DataGridViewX();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.id_khadamat = new DataGridViewTextBoxColumn();
            this.kodeng = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.name_no_khedmat = new DataGridViewTextBoxColumn();
            this.vahed = new DataGridViewTextBoxColumn();
            this.hadeaghal = new DataGridViewTextBoxColumn();
            this.hadeaksar = new DataGridViewTextBoxColumn();
            this.name_vazeyat = new DataGridViewTextBoxColumn();
            this.name_nazer = new DataGridViewTextBoxColumn();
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
            this.panelEx1.Size = new Size(1195, 713);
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
            this.panelEx2.Controls.Add(this.textBoxX1);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.textBoxX2);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.buttonX2);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(26, 12);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(1141, 80);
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
            this.panelEx3.Location = new Point(26, 113);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(1141, 588);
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
            this.labelX1.Location = new Point(1005, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(110, 37);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "نام خدمت";
            this.labelX1.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.RightToLeft = RightToLeft.Yes;
            this.textBoxX1.Location = new Point(705, 16);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(294, 37);
            this.textBoxX1.TabIndex = 0;
            this.textBoxX1.TextChanged += new EventHandler(this.textBoxX1_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.ForeColor = Color.Black;
            this.labelX2.Location = new Point(590, 16);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(100, 37);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "کدینگ";
            this.labelX2.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.PreventEnterBeep = true;
            this.textBoxX2.RightToLeft = RightToLeft.Yes;
            this.textBoxX2.Location = new Point(380, 16);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(200, 37);
            this.textBoxX2.TabIndex = 1;
            this.textBoxX2.TextChanged += new EventHandler(this.textBoxX2_TextChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = eButtonColor.BlueOrb;
            this.buttonX1.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.Location = new Point(130, 12);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(101, 44);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "جدید";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = eButtonColor.BlueOrb;
            this.buttonX2.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.Location = new Point(18, 12);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(101, 44);
            this.buttonX2.TabIndex = 3;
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
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.id_khadamat, this.kodeng, this.name, this.name_no_khedmat, this.vahed, this.hadeaghal, this.hadeaksar, this.name_vazeyat, this.name_nazer });
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(17, 14);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RightToLeft = RightToLeft.Yes;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 30;
            this.dataGridViewX1.SelectAllSignVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(1104, 549);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.CellClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewX1_CellFormatting);
            this.Column1.HeaderText = "ردیف";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.id_khadamat.HeaderText = "id";
            this.id_khadamat.Name = "id_khadamat";
            this.id_khadamat.DataPropertyName = "id_khadamat";
            this.id_khadamat.ReadOnly = true;
            this.id_khadamat.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.id_khadamat.Visible = false;
            this.kodeng.HeaderText = "کدینگ";
            this.kodeng.Name = "kodeng";
            this.kodeng.DataPropertyName = "kodeng";
            this.kodeng.ReadOnly = true;
            this.kodeng.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.name.HeaderText = "نام خدمت";
            this.name.Name = "name";
            this.name.DataPropertyName = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.name_no_khedmat.HeaderText = "نوع خدمت";
            this.name_no_khedmat.Name = "name_no_khedmat";
            this.name_no_khedmat.DataPropertyName = "name_no_khedmat";
            this.name_no_khedmat.ReadOnly = true;
            this.name_no_khedmat.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.vahed.HeaderText = "واحد";
            this.vahed.Name = "vahed";
            this.vahed.DataPropertyName = "vahed";
            this.vahed.ReadOnly = true;
            this.vahed.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.hadeaghal.HeaderText = "حداقل مبلغ";
            this.hadeaghal.Name = "hadeaghal";
            this.hadeaghal.DataPropertyName = "hadeaghal";
            this.hadeaghal.ReadOnly = true;
            this.hadeaghal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.hadeaksar.HeaderText = "حداکثر مبلغ";
            this.hadeaksar.Name = "hadeaksar";
            this.hadeaksar.DataPropertyName = "hadeaksar";
            this.hadeaksar.ReadOnly = true;
            this.hadeaksar.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.name_vazeyat.HeaderText = "وضعیت";
            this.name_vazeyat.Name = "name_vazeyat";
            this.name_vazeyat.DataPropertyName = "name_vazeyat";
            this.name_vazeyat.ReadOnly = true;
            this.name_vazeyat.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.name_nazer.HeaderText = "ناظر اجرائی";
            this.name_nazer.Name = "name_nazer";
            this.name_nazer.DataPropertyName = "name_nazer";
            this.name_nazer.ReadOnly = true;
            this.name_nazer.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // khadamat_all
            // 
            this.AutoScaleDimensions = new SizeF(15F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1195, 713);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "khadamat_all";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "خدمات";
            this.Shown += new EventHandler(this.khadamat_all_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
