/*
 * Edits the items of one service list, chosen by pablic_moteghayer.id_list_khadamat_form, using
 * entry fields, action buttons and a read-only grid with a running total. On Shown, the form loads
 * the list name and both combo boxes, clears the fields and fills the grid. Clicking a grid row
 * reloads that item from the database into the fields and puts its id into labelX1. A non-empty
 * labelX1 makes save update that item and makes delete available, while an empty one makes save
 * insert. Every save or delete ends with refresh_list, so the grid and total match the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace teltazo.masjed.list_khadamat
{
    /// <summary>
    /// The items of one service list (pablic_moteghayer.id_list_khadamat_form) and their total.
    /// The item id in labelX1 decides whether saving inserts or updates.
    /// </summary>
    public class darkhast_one_list : Form
    {
        private IContainer components = null;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX9;
        private LabelX labelX4;
        private ComboBoxEx comboBoxEx1;
        private LabelX labelX5;
        private TextBoxX textBoxX1;
        private LabelX labelX6;
        private TextBoxX textBoxX2;
        private LabelX labelX7;
        private ComboBoxEx comboBoxEx2;
        private LabelX labelX8;
        private TextBoxX textBoxX3;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private DataGridViewX dataGridViewX1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn id_khadamat_list_child;
        private DataGridViewTextBoxColumn kodeng;
        private DataGridViewTextBoxColumn name_khadamat;
        private DataGridViewTextBoxColumn vahed;
        private DataGridViewTextBoxColumn tedad;
        private DataGridViewTextBoxColumn mab;
        private DataGridViewTextBoxColumn mab_kol;
        private DataGridViewTextBoxColumn tarekh_eray_khedmat;

        /// <summary>
        /// Data access for the list items and their totals; db_masjed below supplies the service
        /// and status choices.
        /// </summary>
        private DB_list_khadamat db_class = new DB_list_khadamat();
        private DB_masjed db_masjed = new DB_masjed();

        public darkhast_one_list()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo boxes are bound before new_re runs, because new_re picks the first status and
        /// can only do so once comboBoxEx2 has items.
        /// </summary>
        private void darkhast_one_list_Shown(object sender, EventArgs e)
        {
            labelX2.Text = db_class.Get_list_khadamat_id(pablic_moteghayer.id_list_khadamat_form).Tables[0].Rows[0]["name_list_khadamat"].ToString();
            comboBoxEx1.DataSource = db_masjed.all_khedmat().Tables[0];
            comboBoxEx1.DisplayMember = "name";
            comboBoxEx1.ValueMember = "id_khadamat";
            comboBoxEx2.DataSource = db_masjed.Get_All_grupe_public(4).Tables[0];
            comboBoxEx2.DisplayMember = "name_public";
            comboBoxEx2.ValueMember = "id_chid_public";
            new_re();
            refresh_list();
        }

        /// <summary>Reloads the items and their total.</summary>
        private void refresh_list()
        {
            dataGridViewX1.DataSource = db_class.Get_khadamat_masjed(pablic_moteghayer.id_list_khadamat_form).Tables[0];
            foreach (DataGridViewRow row in dataGridViewX1.Rows)
            {
                // Even indexes are tinted, so the first, third and fifth rows get the colour;
                // rebinding recreates the rows, which is why this runs after every reload.
                if (row.Index % 2 == 0)
                {
                    row.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }
            // A list with no items has no row in the totals view.
            DataTable sum = db_class.sum_mab_khedmat_masjed(pablic_moteghayer.id_list_khadamat_form).Tables[0];
            labelX3.Text = sum.Rows.Count == 0 ? "0" : sum.Rows[0]["mab_kol"].ToString();
        }

        /// <summary>Clears the item fields, so the next save inserts a new item.</summary>
        private void new_re()
        {
            labelX1.Text = "";
            // Index -1 leaves SelectedValue null, so a save fails its first check until a service
            // is picked.
            comboBoxEx1.SelectedIndex = -1;
            textBoxX1.Text = "";
            textBoxX2.Text = "";
            if (comboBoxEx2.Items.Count > 0) comboBoxEx2.SelectedIndex = 0;
            // The date field starts at the value from pablic_moteghayer.Get_tarekh_samsi; save
            // takes the year from the text before the first slash.
            textBoxX3.Text = pablic_moteghayer.Get_tarekh_samsi();
            comboBoxEx1.Focus();
        }

        /// <summary>
        /// Saves the fields as one item after checking that a service is picked and that count and
        /// unit price parse as whole numbers; each failed check shows a message, focuses that field
        /// and stops.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int tedad, mab;
            if (comboBoxEx1.SelectedValue == null)
            {
                MessageBox.Show(" خدمت مشخص نیست ");
                comboBoxEx1.Focus();
                return;
            }
            if (!int.TryParse(textBoxX1.Text, out tedad))
            {
                MessageBox.Show(" تعداد مشخص نیست ");
                textBoxX1.Focus();
                return;
            }
            if (!int.TryParse(textBoxX2.Text, out mab))
            {
                MessageBox.Show(" مبلغ واحد مشخص نیست ");
                textBoxX2.Focus();
                return;
            }
            // The combo is bound to a DataTable, so the selected item is a DataRowView, and the
            // unit and service name are read from its vahed and name columns.
            DataRowView khedmat = (DataRowView)comboBoxEx1.SelectedItem;
            int id_khedmat = Convert.ToInt32(comboBoxEx1.SelectedValue.ToString());
            int vazeyat = Convert.ToInt32(comboBoxEx2.SelectedValue.ToString());
            // The year of the request is the year of its Persian date.
            int sal = Convert.ToInt32(textBoxX3.Text.Split('/')[0]);
            if (labelX1.Text == "")
            {
                // The insert returns the new item's id; keeping it in labelX1 makes a second click
                // on save update that item instead of adding another.
                labelX1.Text = db_class.Insert_T_khedmat_masjed(pablic_moteghayer.id_list_khadamat_form, id_khedmat, tedad, mab, khedmat["vahed"].ToString(), vazeyat, khedmat["name"].ToString(), sal, pablic_moteghayer.id_markaz_hazeneh, textBoxX3.Text).ToString();
                MessageBox.Show("یک رکورد اضافه شد");
            }
            else
            {
                db_class.aup_T_khedmat_masjed(Convert.ToInt32(labelX1.Text), id_khedmat, tedad, mab, khedmat["vahed"].ToString(), vazeyat, khedmat["name"].ToString(), sal, pablic_moteghayer.id_markaz_hazeneh, textBoxX3.Text);
                MessageBox.Show("یک رکورد ویرایش شد");
            }
            // Reloading brings the grid and total in line with what was just written.
            refresh_list();
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The hidden id_khadamat_list_child column holds the item id; the fields are then
                // filled from a fresh read of that item rather than from the grid cells.
                int id = Convert.ToInt32(dataGridViewX1.Rows[e.RowIndex].Cells["id_khadamat_list_child"].Value.ToString());
                DataRow row = db_class.Get_T_khedmat_masjed_id_khedmat_masjed(id).Tables[0].Rows[0];
                // The id is set only after the read succeeded, so a lookup that fails leaves the
                // previous selection and save mode as they were.
                labelX1.Text = id.ToString();
                comboBoxEx1.SelectedValue = Convert.ToInt32(row["id_khedmat"].ToString());
                textBoxX1.Text = row["tedad"].ToString();
                textBoxX2.Text = row["mab"].ToString();
                comboBoxEx2.SelectedValue = Convert.ToInt32(row["id_vazeyat_darkast"].ToString());
                textBoxX3.Text = row["tarekh_eray_khedmat"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the loaded item after a yes/no confirmation; with nothing loaded it returns at
        /// once.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (labelX1.Text == "") return;
            if (MessageBox.Show("آیا این رکورد حذف شود؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No) return;
            db_class.delete_khedmat_masjed(Convert.ToInt32(labelX1.Text));
            // Clearing empties labelX1, so a later save inserts instead of updating the deleted
            // id.
            new_re();
            refresh_list();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            new_re();
        }

        /// <summary>
        /// Numbers the rows from one by writing into the first column whenever a cell is formatted;
        /// the third row shows 3.
        /// </summary>
        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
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
            this.panelEx4 = new PanelEx();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX9 = new LabelX();
            this.labelX4 = new LabelX();
            this.comboBoxEx1 = new ComboBoxEx();
            this.labelX5 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.labelX6 = new LabelX();
            this.textBoxX2 = new TextBoxX();
            this.labelX7 = new LabelX();
            this.comboBoxEx2 = new ComboBoxEx();
            this.labelX8 = new LabelX();
            this.textBoxX3 = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.buttonX4 = new ButtonX();
            this.dataGridViewX1 = new DataGridViewX();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.id_khadamat_list_child = new DataGridViewTextBoxColumn();
            this.kodeng = new DataGridViewTextBoxColumn();
            this.name_khadamat = new DataGridViewTextBoxColumn();
            this.vahed = new DataGridViewTextBoxColumn();
            this.tedad = new DataGridViewTextBoxColumn();
            this.mab = new DataGridViewTextBoxColumn();
            this.mab_kol = new DataGridViewTextBoxColumn();
            this.tarekh_eray_khedmat = new DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx4);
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
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.comboBoxEx1);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.textBoxX1);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.textBoxX2);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.comboBoxEx2);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.textBoxX3);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(26, 12);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(1141, 200);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = Color.FromArgb(192, 255, 255);
            this.panelEx2.Style.BackColor2.Color = Color.FromArgb(255, 255, 128);
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = Color.Black;
            this.panelEx2.Style.BorderWidth = 3;
            this.panelEx2.Style.CornerType = eCornerType.Rounded;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.BackColor = Color.FromArgb(192, 255, 255);
            this.panelEx2.TabIndex = 0;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.buttonX1);
            this.panelEx3.Controls.Add(this.buttonX3);
            this.panelEx3.Controls.Add(this.buttonX4);
            this.panelEx3.Controls.Add(this.buttonX2);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Location = new Point(26, 222);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(1141, 70);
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
            // panelEx4
            // 
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.dataGridViewX1);
            this.panelEx4.Controls.Add(this.labelX9);
            this.panelEx4.Controls.Add(this.labelX3);
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Location = new Point(26, 302);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(1141, 370);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = Color.FromArgb(192, 255, 255);
            this.panelEx4.Style.BackColor2.Color = Color.FromArgb(255, 255, 128);
            this.panelEx4.Style.Border = eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.Color = Color.Black;
            this.panelEx4.Style.BorderWidth = 3;
            this.panelEx4.Style.CornerType = eCornerType.Rounded;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.BackColor = Color.FromArgb(192, 255, 255);
            this.panelEx4.TabIndex = 2;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.ForeColor = Color.Black;
            this.labelX2.Location = new Point(300, 10);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(800, 40);
            this.labelX2.TabIndex = 40;
            this.labelX2.RightToLeft = RightToLeft.Yes;
            this.labelX2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.ForeColor = Color.Black;
            this.labelX4.Location = new Point(925, 60);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(160, 37);
            this.labelX4.TabIndex = 50;
            this.labelX4.Text = "خدمت";
            this.labelX4.RightToLeft = RightToLeft.Yes;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.RightToLeft = RightToLeft.Yes;
            this.comboBoxEx1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.Location = new Point(620, 60);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new Size(300, 37);
            this.comboBoxEx1.TabIndex = 0;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.ForeColor = Color.Black;
            this.labelX5.Location = new Point(365, 60);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(160, 37);
            this.labelX5.TabIndex = 51;
            this.labelX5.Text = "تعداد";
            this.labelX5.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.RightToLeft = RightToLeft.Yes;
            this.textBoxX1.Location = new Point(60, 60);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(300, 37);
            this.textBoxX1.TabIndex = 1;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.ForeColor = Color.Black;
            this.labelX6.Location = new Point(925, 105);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(160, 37);
            this.labelX6.TabIndex = 52;
            this.labelX6.Text = "مبلغ واحد";
            this.labelX6.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.PreventEnterBeep = true;
            this.textBoxX2.RightToLeft = RightToLeft.Yes;
            this.textBoxX2.Location = new Point(620, 105);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(300, 37);
            this.textBoxX2.TabIndex = 2;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.ForeColor = Color.Black;
            this.labelX7.Location = new Point(365, 105);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(160, 37);
            this.labelX7.TabIndex = 53;
            this.labelX7.Text = "وضعیت درخواست";
            this.labelX7.RightToLeft = RightToLeft.Yes;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.RightToLeft = RightToLeft.Yes;
            this.comboBoxEx2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.Location = new Point(60, 105);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new Size(300, 37);
            this.comboBoxEx2.TabIndex = 3;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.ForeColor = Color.Black;
            this.labelX8.Location = new Point(925, 150);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(160, 37);
            this.labelX8.TabIndex = 54;
            this.labelX8.Text = "تاریخ اجرا";
            this.labelX8.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = eCornerType.Square;
            this.textBoxX3.PreventEnterBeep = true;
            this.textBoxX3.RightToLeft = RightToLeft.Yes;
            this.textBoxX3.Location = new Point(620, 150);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new Size(300, 37);
            this.textBoxX3.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.ForeColor = Color.Black;
            this.labelX1.Location = new Point(20, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(100, 37);
            this.labelX1.TabIndex = 60;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = eButtonColor.BlueOrb;
            this.buttonX1.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.Location = new Point(580, 12);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(101, 44);
            this.buttonX1.TabIndex = 20;
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.ColorTable = eButtonColor.BlueOrb;
            this.buttonX3.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.Location = new Point(470, 12);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(101, 44);
            this.buttonX3.TabIndex = 21;
            this.buttonX3.Text = "جدید";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.ColorTable = eButtonColor.BlueOrb;
            this.buttonX4.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.Location = new Point(360, 12);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new Size(101, 44);
            this.buttonX4.TabIndex = 22;
            this.buttonX4.Text = "حذف";
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = eButtonColor.BlueOrb;
            this.buttonX2.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.Location = new Point(150, 12);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(101, 44);
            this.buttonX2.TabIndex = 23;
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
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.id_khadamat_list_child, this.kodeng, this.name_khadamat, this.vahed, this.tedad, this.mab, this.mab_kol, this.tarekh_eray_khedmat });
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(10, 10);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RightToLeft = RightToLeft.Yes;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 30;
            this.dataGridViewX1.SelectAllSignVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(1120, 300);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.CellClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewX1_CellFormatting);
            this.Column1.HeaderText = "ردیف";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.id_khadamat_list_child.HeaderText = "id";
            this.id_khadamat_list_child.Name = "id_khadamat_list_child";
            this.id_khadamat_list_child.DataPropertyName = "id_khadamat_list_child";
            this.id_khadamat_list_child.ReadOnly = true;
            this.id_khadamat_list_child.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.id_khadamat_list_child.Visible = false;
            this.kodeng.HeaderText = "کدینگ";
            this.kodeng.Name = "kodeng";
            this.kodeng.DataPropertyName = "kodeng";
            this.kodeng.ReadOnly = true;
            this.kodeng.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.name_khadamat.HeaderText = "خدمت";
            this.name_khadamat.Name = "name_khadamat";
            this.name_khadamat.DataPropertyName = "name_khadamat";
            this.name_khadamat.ReadOnly = true;
            this.name_khadamat.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.vahed.HeaderText = "واحد";
            this.vahed.Name = "vahed";
            this.vahed.DataPropertyName = "vahed";
            this.vahed.ReadOnly = true;
            this.vahed.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            this.tedad.DataPropertyName = "tedad";
            this.tedad.ReadOnly = true;
            this.tedad.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.mab.HeaderText = "مبلغ واحد";
            this.mab.Name = "mab";
            this.mab.DataPropertyName = "mab";
            this.mab.ReadOnly = true;
            this.mab.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.mab_kol.HeaderText = "مبلغ کل";
            this.mab_kol.Name = "mab_kol";
            this.mab_kol.DataPropertyName = "mab_kol";
            this.mab_kol.ReadOnly = true;
            this.mab_kol.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.tarekh_eray_khedmat.HeaderText = "تاریخ اجرا";
            this.tarekh_eray_khedmat.Name = "tarekh_eray_khedmat";
            this.tarekh_eray_khedmat.DataPropertyName = "tarekh_eray_khedmat";
            this.tarekh_eray_khedmat.ReadOnly = true;
            this.tarekh_eray_khedmat.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.ForeColor = Color.Black;
            this.labelX9.Location = new Point(980, 320);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(150, 37);
            this.labelX9.TabIndex = 61;
            this.labelX9.Text = "جمع مبلغ کل";
            this.labelX9.RightToLeft = RightToLeft.Yes;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.ForeColor = Color.Black;
            this.labelX3.Location = new Point(700, 320);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(270, 37);
            this.labelX3.TabIndex = 62;
            // 
            // darkhast_one_list
            // 
            this.AutoScaleDimensions = new SizeF(15F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1195, 713);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "darkhast_one_list";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست خدمات";
            this.Shown += new EventHandler(this.darkhast_one_list_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
