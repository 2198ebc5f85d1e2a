/*
 * Edits one association record in a dialog. On Shown it fills the two lookup combos, then either
 * clears the form or copies one fetched row into the fields. Saving checks the name and permit
 * type, then inserts or updates through db_tashakol and calls form_record, which by default tells
 * the opener to reload its list. The id held in labelX1 is the only state linking load, save and
 * clear. Subclasses change the behaviour through no_tashakol_sabet and by overriding form_record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace teltazo.folder_vahed
{
    /// <summary>
    /// Adds or edits one association. pablic_moteghayer.id_tasakol 0 opens an empty form, any
    /// other id loads that record. The id in labelX1 decides whether saving inserts or updates.
    /// vahed_parvandeh uses the same dialog for organisation units, whose type is fixed.
    /// </summary>
    public class tashakol : Form
    {
        private IContainer components = null;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private LabelX labelX1;
        private LabelX labelX2;
        private TextBoxX textBoxX1;
        private LabelX labelX3;
        private ComboBoxEx comboBoxEx1;
        private LabelX labelX4;
        private TextBoxX textBoxX2;
        private LabelX labelX5;
        private TextBoxX textBoxX3;
        private LabelX labelX6;
        private TextBoxX textBoxX4;
        private LabelX labelX7;
        private TextBoxX textBoxX5;
        private LabelX labelX8;
        private TextBoxX textBoxX6;
        private LabelX labelX9;
        private ComboBoxEx comboBoxEx2;
        private LabelX labelX10;
        private TextBoxX textBoxX7;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ButtonX buttonX3;

        /// <summary>
        /// One data-access object per source: db_tashakol writes the record, db_mojavez and
        /// db_karbar fill the two combos, and db_masjed reads the record being edited.
        /// </summary>
        DB_lines_tashakol db_tashakol = new DB_lines_tashakol();
        DB_lines_mojavez db_mojavez = new DB_lines_mojavez();
        DB_karbar db_karbar = new DB_karbar();
        masjed.DB_masjed db_masjed = new masjed.DB_masjed();

        /// <summary>
        /// 0 lets the user choose the permit type; any other value is the fixed no_tashakol that
        /// every save writes, and the permit field is hidden.
        /// </summary>
        protected int no_tashakol_sabet = 0;

        /// <summary>The t_all that opened the dialog; its list is reloaded after each save.</summary>
        public t_all opener { get; set; }

        public tashakol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after every successful insert or update. The base version needs opener set before
        /// the first save, because it calls opener.form_record.
        /// </summary>
        protected virtual void form_record()
        {
            opener.form_record();
        }

        private void tashakol_Shown(object sender, EventArgs e)
        {
            // The combos are bound before any field is filled, because setting SelectedValue
            // further down only picks an item once DataSource and ValueMember are in place.
            comboBoxEx1.DataSource = db_mojavez.no_mojavez(10).Tables[0];
            comboBoxEx1.DisplayMember = "name_public";
            comboBoxEx1.ValueMember = "id_chid_public";
            comboBoxEx2.DataSource = db_karbar.Get_markaz_hazeneh().Tables[0];
            comboBoxEx2.DisplayMember = "neme";
            comboBoxEx2.ValueMember = "id_markz";
            // The permit label and combo are hidden together when the type is fixed. The same zero
            // test decides, here and in buttonX1_Click, whether the combo's value is read or
            // ignored.
            labelX3.Visible = comboBoxEx1.Visible = no_tashakol_sabet == 0;
            if (pablic_moteghayer.id_tasakol == 0)
            {
                // A new record reuses the clear handler, so the empty state is built in one place.
                // Returning skips the database read.
                buttonX3_Click(sender, e);
                return;
            }
            DataRow row = db_masjed.khadamat_T_tashakol(pablic_moteghayer.id_tasakol).Tables[0].Rows[0];
            labelX1.Text = row["id_tasakol"].ToString();
            textBoxX1.Text = row["name_tashakol"].ToString();
            // In fixed mode the stored no_tashakol is not shown, and the next save writes
            // no_tashakol_sabet over it.
            if (no_tashakol_sabet == 0) comboBoxEx1.SelectedValue = Convert.ToInt32(row["no_tashakol"].ToString());
            textBoxX2.Text = row["kod_hamyar"].ToString();
            textBoxX3.Text = row["masol"].ToString();
            textBoxX4.Text = row["kod_meli_masol"].ToString();
            textBoxX5.Text = row["tel_masol"].ToString();
            textBoxX6.Text = row["kod_mojavez"].ToString();
            comboBoxEx2.SelectedValue = Convert.ToInt32(row["mantagh_shahrdari"].ToString());
            textBoxX7.Text = row["adress"].ToString();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected; a name of spaces passes.
            if (textBoxX1.Text == "")
            {
                MessageBox.Show(" نام تشکل مشخص نیست ");
                textBoxX1.Focus();
                return;
            }
            int no_tashakol = no_tashakol_sabet;
            if (no_tashakol == 0)
            {
                // A selected value of 0 is the "all" row, which counts as not chosen.
                no_tashakol = Convert.ToInt32(comboBoxEx1.SelectedValue.ToString());
                if (no_tashakol == 0)
                {
                    MessageBox.Show("  نوع مجوز مشخص نیست ");
                    comboBoxEx1.Focus();
                    return;
                }
            }
            // With no region selected, for example when the region list is empty, 0 is written as
            // the region.
            int mantaghe = comboBoxEx2.SelectedValue == null ? 0 : Convert.ToInt32(comboBoxEx2.SelectedValue.ToString());
            if (labelX1.Text == "")
            {
                // The new id goes into labelX1, so a second save updates this record.
                labelX1.Text = db_tashakol.Insert_tashakol(textBoxX1.Text, no_tashakol, textBoxX2.Text, textBoxX3.Text, textBoxX4.Text, textBoxX5.Text, textBoxX6.Text, mantaghe, textBoxX7.Text).ToString();
                MessageBox.Show("یک رکورد اضافه شد");
            }
            else
            {
                // Updates the record whose id is in labelX1, whether that id came from loading or
                // from an earlier insert in this same dialog.
                db_tashakol.aup_tashakol(Convert.ToInt32(labelX1.Text), textBoxX1.Text, no_tashakol, textBoxX2.Text, textBoxX3.Text, textBoxX4.Text, textBoxX5.Text, textBoxX6.Text, mantaghe, textBoxX7.Text);
                MessageBox.Show("یک رکورد ویرایش شد");
            }
            // Reached after both branches but never after a failed check, so the opener's list
            // reloads only when something was written.
            form_record();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Clearing labelX1 makes the next save an insert.
            labelX1.Text = "";
            textBoxX1.Text = ""; textBoxX2.Text = ""; textBoxX3.Text = ""; textBoxX4.Text = "";
            textBoxX5.Text = ""; textBoxX6.Text = ""; textBoxX7.Text = "";
            // Guarded because setting SelectedIndex to 0 on an empty combo throws.
            if (comboBoxEx1.Items.Count > 0) comboBoxEx1.SelectedIndex = 0;
            if (comboBoxEx2.Items.Count > 0) comboBoxEx2.SelectedIndex = 0;
            textBoxX1.Focus();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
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
        /// Builds the layout. panelEx2 holds the fields in two right-to-left columns, each a label
        /// followed by its input. panelEx3 holds labelX1 and the three buttons. Only the buttons
        /// and Shown get handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.panelEx3 = new PanelEx();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.labelX3 = new LabelX();
            this.comboBoxEx1 = new ComboBoxEx();
            this.labelX4 = new LabelX();
            this.textBoxX2 = new TextBoxX();
            this.labelX5 = new LabelX();
            this.textBoxX3 = new TextBoxX();
            this.labelX6 = new LabelX();
            this.textBoxX4 = new TextBoxX();
            this.labelX7 = new LabelX();
            this.textBoxX5 = new TextBoxX();
            this.labelX8 = new LabelX();
            this.textBoxX6 = new TextBoxX();
            this.labelX9 = new LabelX();
            this.comboBoxEx2 = new ComboBoxEx();
            this.labelX10 = new LabelX();
            this.textBoxX7 = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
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
            this.panelEx1.Size = new Size(900, 420);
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
            this.panelEx2.Controls.Add(this.textBoxX2);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.textBoxX3);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.textBoxX4);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.textBoxX5);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.textBoxX6);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.comboBoxEx2);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.textBoxX7);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(860, 290);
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
            this.panelEx3.Controls.Add(this.buttonX2);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Location = new Point(20, 325);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(860, 70);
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
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.ForeColor = Color.Black;
            this.labelX2.Location = new Point(705, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(140, 37);
            this.labelX2.TabIndex = 50;
            this.labelX2.Text = "نام تشکل";
            this.labelX2.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.RightToLeft = RightToLeft.Yes;
            this.textBoxX1.Location = new Point(440, 20);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(260, 37);
            this.textBoxX1.TabIndex = 0;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.ForeColor = Color.Black;
            this.labelX3.Location = new Point(275, 20);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(140, 37);
            this.labelX3.TabIndex = 51;
            this.labelX3.Text = "نوع مجوز";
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
            this.comboBoxEx1.Location = new Point(10, 20);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new Size(260, 37);
            this.comboBoxEx1.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.ForeColor = Color.Black;
            this.labelX4.Location = new Point(705, 70);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(140, 37);
            this.labelX4.TabIndex = 52;
            this.labelX4.Text = "کد حامی";
            this.labelX4.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.PreventEnterBeep = true;
            this.textBoxX2.RightToLeft = RightToLeft.Yes;
            this.textBoxX2.Location = new Point(440, 70);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(260, 37);
            this.textBoxX2.TabIndex = 2;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.ForeColor = Color.Black;
            this.labelX5.Location = new Point(275, 70);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(140, 37);
            this.labelX5.TabIndex = 53;
            this.labelX5.Text = "مسئول";
            this.labelX5.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = eCornerType.Square;
            this.textBoxX3.PreventEnterBeep = true;
            this.textBoxX3.RightToLeft = RightToLeft.Yes;
            this.textBoxX3.Location = new Point(10, 70);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new Size(260, 37);
            this.textBoxX3.TabIndex = 3;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.ForeColor = Color.Black;
            this.labelX6.Location = new Point(705, 120);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(140, 37);
            this.labelX6.TabIndex = 54;
            this.labelX6.Text = "کد ملی مسئول";
            this.labelX6.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = eCornerType.Square;
            this.textBoxX4.PreventEnterBeep = true;
            this.textBoxX4.RightToLeft = RightToLeft.Yes;
            this.textBoxX4.Location = new Point(440, 120);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new Size(260, 37);
            this.textBoxX4.TabIndex = 4;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.ForeColor = Color.Black;
            this.labelX7.Location = new Point(275, 120);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(140, 37);
            this.labelX7.TabIndex = 55;
            this.labelX7.Text = "تلفن مسئول";
            this.labelX7.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX5
            // 
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = eCornerType.Square;
            this.textBoxX5.PreventEnterBeep = true;
            this.textBoxX5.RightToLeft = RightToLeft.Yes;
            this.textBoxX5.Location = new Point(10, 120);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new Size(260, 37);
            this.textBoxX5.TabIndex = 5;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.ForeColor = Color.Black;
            this.labelX8.Location = new Point(705, 170);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(140, 37);
            this.labelX8.TabIndex = 56;
            this.labelX8.Text = "شماره مجوز";
            this.labelX8.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX6
            // 
            this.textBoxX6.Border.Class = "TextBoxBorder";
            this.textBoxX6.Border.CornerType = eCornerType.Square;
            this.textBoxX6.PreventEnterBeep = true;
            this.textBoxX6.RightToLeft = RightToLeft.Yes;
            this.textBoxX6.Location = new Point(440, 170);
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Size = new Size(260, 37);
            this.textBoxX6.TabIndex = 6;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.ForeColor = Color.Black;
            this.labelX9.Location = new Point(275, 170);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(140, 37);
            this.labelX9.TabIndex = 57;
            this.labelX9.Text = "منطقه";
            this.labelX9.RightToLeft = RightToLeft.Yes;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.RightToLeft = RightToLeft.Yes;
            this.comboBoxEx2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.Location = new Point(10, 170);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new Size(260, 37);
            this.comboBoxEx2.TabIndex = 7;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.ForeColor = Color.Black;
            this.labelX10.Location = new Point(705, 220);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(140, 37);
            this.labelX10.TabIndex = 58;
            this.labelX10.Text = "نشانی";
            this.labelX10.RightToLeft = RightToLeft.Yes;
            // 
            // textBoxX7
            // 
            this.textBoxX7.Border.Class = "TextBoxBorder";
            this.textBoxX7.Border.CornerType = eCornerType.Square;
            this.textBoxX7.PreventEnterBeep = true;
            this.textBoxX7.RightToLeft = RightToLeft.Yes;
            this.textBoxX7.Location = new Point(10, 220);
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.Size = new Size(690, 37);
            this.textBoxX7.TabIndex = 8;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.ForeColor = Color.Black;
            this.labelX1.Location = new Point(20, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(120, 37);
            this.labelX1.TabIndex = 60;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = eButtonColor.BlueOrb;
            this.buttonX1.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.Location = new Point(370, 12);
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
            this.buttonX3.Location = new Point(260, 12);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(101, 44);
            this.buttonX3.TabIndex = 21;
            this.buttonX3.Text = "جدید";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = eButtonColor.BlueOrb;
            this.buttonX2.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.Location = new Point(150, 12);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(101, 44);
            this.buttonX2.TabIndex = 22;
            this.buttonX2.Text = "بازگشت";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // tashakol
            // 
            this.AutoScaleDimensions = new SizeF(15F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 420);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "tashakol";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تشکل";
            this.Shown += new EventHandler(this.tashakol_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
