/*
 * Edits one mosque record and shows that mosque's associations in a grid. When the form is shown,
 * it fills the region and status lists from DB_masjed, then either resets every field or loads the
 * requested mosque into them. Saving checks the name, region and status, writes through DB_masjed,
 * and then has the opener reload its list. Association rows open in tashako_masjed, which reads
 * its ids from shared pablic_moteghayer fields set just before it opens.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace teltazo.masjed
{
    /// <summary>
    /// Adds or edits one mosque and lists its associations. pablic_moteghayer.id_masjed_form 0
    /// opens an empty form, any other id loads that mosque. The id in labelX1 decides whether
    /// saving inserts or updates; an association can be added once the mosque is saved.
    /// </summary>
    public class masjed_form : Form
    {
        private IContainer components = null;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        private LabelX labelX1;
        private LabelX labelX2;
        private TextBoxX textBoxX1;
        private LabelX labelX3;
        private ComboBoxEx comboBoxEx1;
        private LabelX labelX4;
        private ComboBoxEx comboBoxEx2;
        private LabelX labelX5;
        private TextBoxX textBoxX2;
        private LabelX labelX6;
        private TextBoxX textBoxX3;
        private LabelX labelX7;
        private TextBoxX textBoxX4;
        private LabelX labelX8;
        private TextBoxX textBoxX5;
        private LabelX labelX9;
        private TextBoxX textBoxX6;
        private LabelX labelX10;
        private TextBoxX textBoxX7;
        private LabelX labelX11;
        private TextBoxX textBoxX8;
        private LabelX labelX12;
        private TextBoxX textBoxX9;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private DataGridViewX dataGridViewX1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn id_tashalol_masjed;
        private DataGridViewTextBoxColumn name_tashalol_masjed;
        private DataGridViewTextBoxColumn name_mojavez;
        private DataGridViewTextBoxColumn name_vazeyat;

        /// <summary>
        /// One data-access instance serves every lookup, insert and update this form makes.
        /// </summary>
        private DB_masjed db_class = new DB_masjed();

        /// <summary>The masjed_all that opened the form; its list is reloaded after each save.</summary>
        public masjed_all opener { get; set; }

        public masjed_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns a text box value into an int, or 0 when it doesn't parse: "" and "12a" give 0, "
        /// 7" gives 7, and a value past int.MaxValue also gives 0.
        /// </summary>
        private static int adad(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        private void masjed_form_Shown(object sender, EventArgs e)
        {
            // Both lists get their data sources before any SelectedValue assignment, because
            // SelectedValue can only select an item that is already bound.
            comboBoxEx1.DataSource = db_class.Get_mantaghe_masjed().Tables[0];
            comboBoxEx1.DisplayMember = "neme";
            comboBoxEx1.ValueMember = "id_markz";
            comboBoxEx2.DataSource = db_class.Get_All_grupe_public(52).Tables[0];
            comboBoxEx2.DisplayMember = "name_public";
            comboBoxEx2.ValueMember = "id_chid_public";
            if (pablic_moteghayer.id_masjed_form == 0)
            {
                // Reuses the New button's reset, so an empty form starts with labelX1 blank and
                // the association button disabled.
                buttonX3_Click(sender, e);
                return;
            }
            // Expects the lookup to return at least one row and reads only the first.
            DataRow row = db_class.Get_masjed_id_masjed(pablic_moteghayer.id_masjed_form).Tables[0].Rows[0];
            labelX1.Text = row["id_masjed"].ToString();
            textBoxX1.Text = row["name_masjed"].ToString();
            // Converting the stored value to int lets it match the int ValueMember of the bound
            // list, so the saved region and status show as selected.
            comboBoxEx1.SelectedValue = Convert.ToInt32(row["mantaghe"].ToString());
            comboBoxEx2.SelectedValue = Convert.ToInt32(row["v_tarh_masjed"].ToString());
            textBoxX2.Text = row["adres"].ToString();
            textBoxX3.Text = row["tel"].ToString();
            textBoxX4.Text = row["kod_hami"].ToString();
            textBoxX5.Text = row["metraj"].ToString();
            textBoxX6.Text = row["metraj_zerbana"].ToString();
            textBoxX7.Text = row["no_makan"].ToString();
            textBoxX8.Text = row["sath"].ToString();
            textBoxX9.Text = row["kod_posti"].ToString();
            // A loaded mosque already has an id, so associations can be added straight away.
            buttonX4.Enabled = true;
            refresh_tashakol();
        }

        /// <summary>Reloads the mosque's associations; tashako_masjed calls it after a save.</summary>
        public void refresh_tashakol()
        {
            // A blank labelX1 becomes id 0, so a cleared form queries associations for mosque 0.
            dataGridViewX1.DataSource = db_class.Get_tashakol_masjed(labelX1.Text == "" ? 0 : Convert.ToInt32(labelX1.Text)).Tables[0];
            foreach (DataGridViewRow row in dataGridViewX1.Rows)
            {
                // Only even indexes are shaded. With five rows, indexes 0, 2 and 4, numbered 1, 3
                // and 5 in the grid, get the colour.
                if (row.Index % 2 == 0)
                {
                    row.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected; a name made only of spaces passes this
            // check.
            if (textBoxX1.Text == "")
            {
                MessageBox.Show(" نام مسجد مشخص نیست ");
                textBoxX1.Focus();
                return;
            }
            // Row 0 of each list is the "all" row, which counts as not chosen.
            if (comboBoxEx1.SelectedIndex <= 0)
            {
                MessageBox.Show(" منطقه مشخص نیست ");
                comboBoxEx1.Focus();
                return;
            }
            // Status is checked by its value being 0, not by list position as region is.
            if (Convert.ToInt32(comboBoxEx2.SelectedValue.ToString()) == 0)
            {
                MessageBox.Show(" وضعیت مشخص نیست ");
                comboBoxEx2.Focus();
                return;
            }
            int mantaghe = Convert.ToInt32(comboBoxEx1.SelectedValue.ToString());
            int v_tarh_masjed = Convert.ToInt32(comboBoxEx2.SelectedValue.ToString());
            if (labelX1.Text == "")
            {
                // The new id goes into labelX1, so a second save updates this mosque.
                labelX1.Text = db_class.Insert_masjed(mantaghe, v_tarh_masjed, textBoxX1.Text, textBoxX2.Text, textBoxX5.Text, textBoxX6.Text, textBoxX3.Text, adad(textBoxX7.Text), adad(textBoxX8.Text), textBoxX9.Text, adad(textBoxX4.Text)).ToString();
                buttonX4.Enabled = true;
                MessageBox.Show("یک رکورد اضافه شد");
            }
            else
            {
                db_class.aup_T_masjed(Convert.ToInt32(labelX1.Text), adad(textBoxX7.Text), mantaghe, v_tarh_masjed, textBoxX1.Text, textBoxX2.Text, textBoxX5.Text, textBoxX6.Text, textBoxX3.Text, adad(textBoxX8.Text), textBoxX9.Text);
                MessageBox.Show("یک رکورد ویرایش شد");
            }
            // Runs after both insert and update, and needs opener to be set before the form is
            // shown.
            opener.get_all_masjed();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Clearing labelX1 makes the next save an insert.
            labelX1.Text = "";
            textBoxX1.Text = ""; textBoxX2.Text = ""; textBoxX3.Text = ""; textBoxX4.Text = ""; textBoxX5.Text = "";
            textBoxX6.Text = ""; textBoxX7.Text = ""; textBoxX8.Text = ""; textBoxX9.Text = "";
            // The guards skip empty lists, since setting index 0 on an empty combo box would
            // throw.
            if (comboBoxEx1.Items.Count > 0) comboBoxEx1.SelectedIndex = 0;
            if (comboBoxEx2.Items.Count > 0) comboBoxEx2.SelectedIndex = 0;
            buttonX4.Enabled = false;
            refresh_tashakol();
            textBoxX1.Focus();
        }

        /// <summary>
        /// Writes the current mosque id and the chosen association id into pablic_moteghayer before
        /// opening the dialog; buttonX4 passes 0 for a new association. ShowDialog blocks until the
        /// dialog closes, and the using block then disposes it.
        /// </summary>
        private void open_tashakol(int id_tashakol_masjed)
        {
            pablic_moteghayer.id_masjed_form_tashakol = Convert.ToInt32(labelX1.Text);
            pablic_moteghayer.id_tashakol_masjed = id_tashakol_masjed;
            using (tashako_masjed f = new tashako_masjed { opener = this }) f.ShowDialog();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            // Checks again that the mosque is saved, since open_tashakol converts labelX1 to an
            // int.
            if (labelX1.Text != "") open_tashakol(0);
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click has RowIndex -1, and the empty catch swallows the resulting
                // exception, so nothing opens.
                open_tashakol(Convert.ToInt32(dataGridViewX1.Rows[e.RowIndex].Cells["id_tashalol_masjed"].Value.ToString()));
            }
            catch
            {
            }
        }

        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Writes a 1-based row number into the first column while rows are painted: index 0
            // shows 1, index 1 shows 2.
            dataGridViewX1.Rows[e.RowIndex].Cells[0].Value = e.RowIndex + 1;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three panels inside a filling outer panel: fields on top, buttons in the
        /// middle, the grid at the bottom. AutoGenerateColumns is off, so the grid shows only the
        /// five declared columns, filled by their DataPropertyName. buttonX4 starts disabled until
        /// a mosque has an id.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.panelEx3 = new PanelEx();
            this.panelEx4 = new PanelEx();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.labelX3 = new LabelX();
            this.comboBoxEx1 = new ComboBoxEx();
            this.labelX4 = new LabelX();
            this.comboBoxEx2 = new ComboBoxEx();
            this.labelX5 = new LabelX();
            this.textBoxX2 = new TextBoxX();
            this.labelX6 = new LabelX();
            this.textBoxX3 = new TextBoxX();
            this.labelX7 = new LabelX();
            this.textBoxX4 = new TextBoxX();
            this.labelX8 = new LabelX();
            this.textBoxX5 = new TextBoxX();
            this.labelX9 = new LabelX();
            this.textBoxX6 = new TextBoxX();
            this.labelX10 = new LabelX();
            this.textBoxX7 = new TextBoxX();
            this.labelX11 = new LabelX();
            this.textBoxX8 = new TextBoxX();
            this.labelX12 = new LabelX();
            this.textBoxX9 = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.buttonX4 = new ButtonX();
            this.dataGridViewX1 = new DataGridViewX();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.id_tashalol_masjed = new DataGridViewTextBoxColumn();
            this.name_tashalol_masjed = new DataGridViewTextBoxColumn();
            this.name_mojavez = new DataGridViewTextBoxColumn();
            this.name_vazeyat = new DataGridViewTextBoxColumn();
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
            this.panelEx1.Size = new Size(980, 640);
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
            this.panelEx2.Controls.Add(this.textBoxX1);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.comboBoxEx1);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.comboBoxEx2);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.textBoxX2);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.textBoxX3);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.textBoxX4);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.textBoxX5);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.textBoxX6);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.textBoxX7);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.textBoxX8);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.textBoxX9);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(20, 15);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(940, 290);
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
            this.panelEx3.Location = new Point(20, 315);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(940, 70);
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
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Location = new Point(20, 395);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(940, 215);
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
            this.labelX2.Location = new Point(755, 15);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(160, 37);
            this.labelX2.TabIndex = 50;
            this.labelX2.Text = "نام مسجد";
            this.labelX2.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.RightToLeft = RightToLeft.Yes;
            this.textBoxX1.Location = new Point(490, 15);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(260, 37);
            this.textBoxX1.TabIndex = 0;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.ForeColor = Color.Black;
            this.labelX3.Location = new Point(285, 15);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(160, 37);
            this.labelX3.TabIndex = 51;
            this.labelX3.Text = "منطقه";
            this.labelX3.RightToLeft = RightToLeft.Yes;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.RightToLeft = RightToLeft.Yes;
            this.comboBoxEx1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.Location = new Point(20, 15);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new Size(260, 37);
            this.comboBoxEx1.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.ForeColor = Color.Black;
            this.labelX4.Location = new Point(755, 60);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(160, 37);
            this.labelX4.TabIndex = 52;
            this.labelX4.Text = "وضعیت";
            this.labelX4.RightToLeft = RightToLeft.Yes;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.RightToLeft = RightToLeft.Yes;
            this.comboBoxEx2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.Location = new Point(490, 60);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new Size(260, 37);
            this.comboBoxEx2.TabIndex = 2;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.ForeColor = Color.Black;
            this.labelX5.Location = new Point(285, 60);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(160, 37);
            this.labelX5.TabIndex = 53;
            this.labelX5.Text = "نشانی";
            this.labelX5.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.PreventEnterBeep = true;
            this.textBoxX2.RightToLeft = RightToLeft.Yes;
            this.textBoxX2.Location = new Point(20, 60);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(260, 37);
            this.textBoxX2.TabIndex = 3;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.ForeColor = Color.Black;
            this.labelX6.Location = new Point(755, 105);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(160, 37);
            this.labelX6.TabIndex = 54;
            this.labelX6.Text = "تلفن";
            this.labelX6.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = eCornerType.Square;
            this.textBoxX3.PreventEnterBeep = true;
            this.textBoxX3.RightToLeft = RightToLeft.Yes;
            this.textBoxX3.Location = new Point(490, 105);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new Size(260, 37);
            this.textBoxX3.TabIndex = 4;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.ForeColor = Color.Black;
            this.labelX7.Location = new Point(285, 105);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(160, 37);
            this.labelX7.TabIndex = 55;
            this.labelX7.Text = "کد حامی";
            this.labelX7.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = eCornerType.Square;
            this.textBoxX4.PreventEnterBeep = true;
            this.textBoxX4.RightToLeft = RightToLeft.Yes;
            this.textBoxX4.Location = new Point(20, 105);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new Size(260, 37);
            this.textBoxX4.TabIndex = 5;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.ForeColor = Color.Black;
            this.labelX8.Location = new Point(755, 150);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(160, 37);
            this.labelX8.TabIndex = 56;
            this.labelX8.Text = "متراژ";
            this.labelX8.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX5
            // 
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = eCornerType.Square;
            this.textBoxX5.PreventEnterBeep = true;
            this.textBoxX5.RightToLeft = RightToLeft.Yes;
            this.textBoxX5.Location = new Point(490, 150);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new Size(260, 37);
            this.textBoxX5.TabIndex = 6;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.ForeColor = Color.Black;
            this.labelX9.Location = new Point(285, 150);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(160, 37);
            this.labelX9.TabIndex = 57;
            this.labelX9.Text = "متراژ زیربنا";
            this.labelX9.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX6
            // 
            this.textBoxX6.Border.Class = "TextBoxBorder";
            this.textBoxX6.Border.CornerType = eCornerType.Square;
            this.textBoxX6.PreventEnterBeep = true;
            this.textBoxX6.RightToLeft = RightToLeft.Yes;
            this.textBoxX6.Location = new Point(20, 150);
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Size = new Size(260, 37);
            this.textBoxX6.TabIndex = 7;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.ForeColor = Color.Black;
            this.labelX10.Location = new Point(755, 195);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(160, 37);
            this.labelX10.TabIndex = 58;
            this.labelX10.Text = "نوع مکان";
            this.labelX10.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX7
            // 
            this.textBoxX7.Border.Class = "TextBoxBorder";
            this.textBoxX7.Border.CornerType = eCornerType.Square;
            this.textBoxX7.PreventEnterBeep = true;
            this.textBoxX7.RightToLeft = RightToLeft.Yes;
            this.textBoxX7.Location = new Point(490, 195);
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.Size = new Size(260, 37);
            this.textBoxX7.TabIndex = 8;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.ForeColor = Color.Black;
            this.labelX11.Location = new Point(285, 195);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(160, 37);
            this.labelX11.TabIndex = 59;
            this.labelX11.Text = "سطح";
            this.labelX11.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX8
            // 
            this.textBoxX8.Border.Class = "TextBoxBorder";
            this.textBoxX8.Border.CornerType = eCornerType.Square;
            this.textBoxX8.PreventEnterBeep = true;
            this.textBoxX8.RightToLeft = RightToLeft.Yes;
            this.textBoxX8.Location = new Point(20, 195);
            this.textBoxX8.Name = "textBoxX8";
            this.textBoxX8.Size = new Size(260, 37);
            this.textBoxX8.TabIndex = 9;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.ForeColor = Color.Black;
            this.labelX12.Location = new Point(755, 240);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(160, 37);
            this.labelX12.TabIndex = 60;
            this.labelX12.Text = "کد پستی";
            this.labelX12.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX9
            // 
            this.textBoxX9.Border.Class = "TextBoxBorder";
            this.textBoxX9.Border.CornerType = eCornerType.Square;
            this.textBoxX9.PreventEnterBeep = true;
            this.textBoxX9.RightToLeft = RightToLeft.Yes;
            this.textBoxX9.Location = new Point(490, 240);
            this.textBoxX9.Name = "textBoxX9";
            this.textBoxX9.Size = new Size(260, 37);
            this.textBoxX9.TabIndex = 10;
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
            this.buttonX4.Location = new Point(300, 12);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new Size(160, 44);
            this.buttonX4.TabIndex = 22;
            this.buttonX4.Text = "تشکل جدید";
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            this.buttonX4.Enabled = false;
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
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.id_tashalol_masjed, this.name_tashalol_masjed, this.name_mojavez, this.name_vazeyat });
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(10, 10);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RightToLeft = RightToLeft.Yes;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 30;
            this.dataGridViewX1.SelectAllSignVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(920, 190);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.CellClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewX1_CellFormatting);
            this.Column1.HeaderText = "ردیف";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.id_tashalol_masjed.HeaderText = "id";
            this.id_tashalol_masjed.Name = "id_tashalol_masjed";
            this.id_tashalol_masjed.DataPropertyName = "id_tashalol_masjed";
            this.id_tashalol_masjed.ReadOnly = true;
            this.id_tashalol_masjed.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.id_tashalol_masjed.Visible = false;
            this.name_tashalol_masjed.HeaderText = "نام تشکل";
            this.name_tashalol_masjed.Name = "name_tashalol_masjed";
            this.name_tashalol_masjed.DataPropertyName = "name_tashalol_masjed";
            this.name_tashalol_masjed.ReadOnly = true;
            this.name_tashalol_masjed.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.name_mojavez.HeaderText = "وضعیت مجوز";
            this.name_mojavez.Name = "name_mojavez";
            this.name_mojavez.DataPropertyName = "name_mojavez";
            this.name_mojavez.ReadOnly = true;
            this.name_mojavez.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.name_vazeyat.HeaderText = "وضعیت فعالیت";
            this.name_vazeyat.Name = "name_vazeyat";
            this.name_vazeyat.DataPropertyName = "name_vazeyat";
            this.name_vazeyat.ReadOnly = true;
            this.name_vazeyat.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // masjed_form
            // 
            this.AutoScaleDimensions = new SizeF(15F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(980, 640);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "masjed_form";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مسجد";
            this.Shown += new EventHandler(this.masjed_form_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
