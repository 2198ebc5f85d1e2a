/*
 * Shows rows from DB_masjed in a read-only grid, filtered by comboBoxEx1 (bound to Get_mantaghe),
 * comboBoxEx2 (the status list) and the text in textBoxX4, and can print the same filtered set
 * with FastReport. On Load both combo boxes are bound to their lookup tables. On Shown, on the
 * buttonX1 click and on every text change, a four-way branch picks one of four DB_masjed queries
 * depending on whether each combo's SelectedIndex is 0. Clicking a grid row or buttonX3 stores an
 * id in the shared pablic_moteghayer.id_masjed_form and opens masjed_form modally with this form
 * as its opener. Query errors are swallowed, so the grid keeps whatever it showed before.
 */
namespace teltazo.masjed
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using FastReport;

    public class masjed_all : Form
    {
        private PanelEx panelEx1;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        private DataGridViewX dataGridViewX1;
        private PanelEx panelEx2;
        private ButtonX buttonX3;
        private ComboBoxEx comboBoxEx1;
        private LabelX labelX8;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ComboBoxEx comboBoxEx2;
        private LabelX labelX1;
        private ButtonX buttonX4;
        private LabelX labelX2;
        private TextBoxX textBoxX4;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn neme;
        private DataGridViewTextBoxColumn name_public;
        private DataGridViewTextBoxColumn id_masjed;
        private DataGridViewTextBoxColumn name_masjed;
        private DataGridViewTextBoxColumn id_gruop_public;
        private DataGridViewTextBoxColumn mantaghe;
        private DataGridViewTextBoxColumn v_tarh_masjed;
        private DataGridViewTextBoxColumn kod_hami;
        private DataGridViewTextBoxColumn masol;
        private DataGridViewTextBoxColumn tel_masol;
        private DataGridViewTextBoxColumn adres;
        /// <summary>
        /// The single data-access object that every lookup, grid load and report query in this form
        /// goes through.
        /// </summary>
        private DB_masjed db_class = new DB_masjed();
        private IContainer components = null;

        public masjed_all()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds comboBoxEx1 to the first table of Get_mantaghe. The id_markz value is later passed
        /// through Convert.ToInt32(SelectedValue.ToString()), so it must convert to an integer.
        /// </summary>
        private void com_dastresi()
        {
            this.comboBoxEx1.DataSource = this.db_class.Get_mantaghe().Tables[0];
            this.comboBoxEx1.DisplayMember = "neme";
            this.comboBoxEx1.ValueMember = "id_markz";
        }

        private void v_tarh()
        {
            // The status list is loaded for group 52. id_chid_public is the value passed as the
            // status filter.
            this.comboBoxEx2.DataSource = this.db_class.Get_All_grupe_public(52).Tables[0];
            this.comboBoxEx2.DisplayMember = "name_public";
            this.comboBoxEx2.ValueMember = "id_chid_public";
        }

        /// <summary>
        /// Loads rows filtered only by the name text and ignores both combo boxes. Unlike
        /// re_masjed, it never switches to the region or status queries.
        /// </summary>
        public void get_all_masjed()
        {
            try
            {
                this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_all(this.textBoxX4.Text).Tables[0];
            }
            catch
            {
            }
            // Stripes the rows by position: indexes 0, 2, 4 get BlanchedAlmond and odd rows keep
            // the default colour. This runs even when the query above failed, so it restyles
            // whatever rows are already bound.
            foreach (DataGridViewRow row in this.dataGridViewX1.Rows)
            {
                if ((row.Index % 2) == 0)
                {
                    row.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void masjed_all_Shown(object sender, EventArgs e)
        {
            try
            {
                this.re_masjed_s();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes a 1-based row number into the unbound first column. For example, row index 0
        /// shows 1. Because this runs whenever a cell is formatted, the numbers follow the current
        /// row positions after every rebind.
        /// </summary>
        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            this.dataGridViewX1.Rows[e.RowIndex].Cells[0].Value = e.RowIndex + 1;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.re_masjed();
        }

        /// <summary>
        /// Uses the same selection logic as re_masjed and is called from the Shown handler. Load
        /// has already bound both combo boxes by then, so SelectedIndex and SelectedValue refer to
        /// the lookup rows.
        /// </summary>
        private void re_masjed_s()
        {
            try
            {
                // SelectedIndex 0 in either combo means no filter for that combo. For example,
                // region index 3 with status index 0 runs only Get_V_masjed_mantaghe. The three
                // ifs in the else branch are mutually exclusive, so exactly one of them runs.
                if ((this.comboBoxEx1.SelectedIndex == 0) && (this.comboBoxEx2.SelectedIndex == 0))
                {
                    this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_all(this.textBoxX4.Text).Tables[0];
                }
                else
                {
                    if ((this.comboBoxEx1.SelectedIndex != 0) && (this.comboBoxEx2.SelectedIndex == 0))
                    {
                        this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_mantaghe(Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                    }
                    if ((this.comboBoxEx1.SelectedIndex == 0) && (this.comboBoxEx2.SelectedIndex != 0))
                    {
                        try
                        {
                            // If the status value cannot be converted, for example when
                            // SelectedValue is null, the catch below repeats the query with status
                            // 0.
                            this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_v_tarh(Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                        }
                        catch
                        {
                            this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_v_tarh(0, this.textBoxX4.Text).Tables[0];
                        }
                    }
                    if ((this.comboBoxEx1.SelectedIndex != 0) && (this.comboBoxEx2.SelectedIndex != 0))
                    {
                        this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_mantaghe_v_tarh(Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                    }
                }
            }
            catch
            {
            }
            foreach (DataGridViewRow row in this.dataGridViewX1.Rows)
            {
                if ((row.Index % 2) == 0)
                {
                    row.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }
        }

        /// <summary>
        /// Reloads the grid when buttonX1 is clicked. Its branch logic is the same as re_masjed_s.
        /// </summary>
        private void re_masjed()
        {
            try
            {
                if ((this.comboBoxEx1.SelectedIndex == 0) && (this.comboBoxEx2.SelectedIndex == 0))
                {
                    this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_all(this.textBoxX4.Text).Tables[0];
                }
                else
                {
                    if ((this.comboBoxEx1.SelectedIndex != 0) && (this.comboBoxEx2.SelectedIndex == 0))
                    {
                        this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_mantaghe(Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                    }
                    if ((this.comboBoxEx1.SelectedIndex == 0) && (this.comboBoxEx2.SelectedIndex != 0))
                    {
                        try
                        {
                            this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_v_tarh(Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                        }
                        catch
                        {
                            this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_v_tarh(0, this.textBoxX4.Text).Tables[0];
                        }
                    }
                    if ((this.comboBoxEx1.SelectedIndex != 0) && (this.comboBoxEx2.SelectedIndex != 0))
                    {
                        this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_mantaghe_v_tarh(Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                    }
                }
            }
            catch
            {
            }
            foreach (DataGridViewRow row in this.dataGridViewX1.Rows)
            {
                if ((row.Index % 2) == 0)
                {
                    row.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }
        }

        /// <summary>
        /// Resets the shared id to 0 before opening masjed_form, so the dialog gets 0 and not the
        /// id left behind by an earlier row click. The using block disposes the dialog after
        /// ShowDialog returns.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            pablic_moteghayer.id_masjed_form = 0;
            using (masjed_form f = new masjed_form { opener = this }) f.ShowDialog();
        }

        /// <summary>
        /// Reads the hidden id_masjed column of the clicked row into the shared id. A header click
        /// has RowIndex -1, so Rows[-1] throws, the catch swallows it and no dialog opens. A null
        /// id cell fails the same way.
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                pablic_moteghayer.id_masjed_form = Convert.ToInt32(this.dataGridViewX1.Rows[e.RowIndex].Cells["id_masjed"].Value.ToString());
                using (masjed_form f = new masjed_form { opener = this }) f.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a report from the same four-way filter. Every branch loads the same .frx file and
        /// registers the data under the name "ds". In the filtered branches the query runs twice:
        /// once to rebind the grid and once for the report.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            try
            {
                Report report;
                // The report path is built from the executable's folder, so the report subfolder
                // must sit next to the application.
                string startupPath = Application.StartupPath;
                if ((this.comboBoxEx1.SelectedIndex == 0) && (this.comboBoxEx2.SelectedIndex == 0))
                {
                    report = new Report();
                    report.Load(startupPath + @"\report\masjed_no_mantaghe.frx");
                    report.RegisterData(this.db_class.Get_V_masjed_all(this.textBoxX4.Text).Tables[0], "ds");
                    // Only the unfiltered branch checks t_report: 1 opens the designer and 2 shows
                    // the preview. Any other value loads the report but displays nothing. The
                    // filtered branches always call Show.
                    if (pablic_moteghayer.t_report == 1)
                    {
                        report.Design();
                    }
                    if (pablic_moteghayer.t_report == 2)
                    {
                        report.Show();
                    }
                }
                else
                {
                    if ((this.comboBoxEx1.SelectedIndex != 0) && (this.comboBoxEx2.SelectedIndex == 0))
                    {
                        this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_mantaghe(Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                        report = new Report();
                        report.Load(startupPath + @"\report\masjed_no_mantaghe.frx");
                        report.RegisterData(this.db_class.Get_V_masjed_mantaghe(Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0], "ds");
                        report.Show();
                    }
                    if ((this.comboBoxEx1.SelectedIndex == 0) && (this.comboBoxEx2.SelectedIndex != 0))
                    {
                        this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_v_tarh(Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                        report = new Report();
                        report.Load(startupPath + @"\report\masjed_no_mantaghe.frx");
                        report.RegisterData(this.db_class.Get_V_masjed_v_tarh(Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0], "ds");
                        report.Show();
                    }
                    if ((this.comboBoxEx1.SelectedIndex != 0) && (this.comboBoxEx2.SelectedIndex != 0))
                    {
                        this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_mantaghe_v_tarh(Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                        report = new Report();
                        report.Load(startupPath + @"\report\masjed_no_mantaghe.frx");
                        report.RegisterData(this.db_class.Get_V_masjed_mantaghe_v_tarh(Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0], "ds");
                        report.Show();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-queries on every keystroke with the current combo state. Unlike re_masjed, the status
        /// branch has no retry with 0, so a failed conversion lands in the outer catch and leaves
        /// the old rows.
        /// </summary>
        private void textBoxX4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.comboBoxEx1.SelectedIndex == 0) && (this.comboBoxEx2.SelectedIndex == 0))
                {
                    this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_all(this.textBoxX4.Text).Tables[0];
                }
                else
                {
                    if ((this.comboBoxEx1.SelectedIndex != 0) && (this.comboBoxEx2.SelectedIndex == 0))
                    {
                        this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_mantaghe(Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                    }
                    if ((this.comboBoxEx1.SelectedIndex == 0) && (this.comboBoxEx2.SelectedIndex != 0))
                    {
                        this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_v_tarh(Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                    }
                    if ((this.comboBoxEx1.SelectedIndex != 0) && (this.comboBoxEx2.SelectedIndex != 0))
                    {
                        this.dataGridViewX1.DataSource = this.db_class.Get_V_masjed_mantaghe_v_tarh(Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX4.Text).Tables[0];
                    }
                }
            }
            catch
            {
            }
            foreach (DataGridViewRow row in this.dataGridViewX1.Rows)
            {
                if ((row.Index % 2) == 0)
                {
                    row.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }
        }

        /// <summary>
        /// This empty handler is wired to SelectedIndexChanged of both combo boxes, so changing a
        /// combo does not reload the grid. The new filter applies only after buttonX1 or a text
        /// change.
        /// </summary>
        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds both combo boxes. Load fires before Shown, so re_masjed_s sees bound lists.
        /// </summary>
        private void masjed_all_Load(object sender, EventArgs e)
        {
            this.com_dastresi();
            this.v_tarh();
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base Form release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and the grid columns. Bound columns match query fields through
        /// DataPropertyName, and id_masjed, id_gruop_public, mantaghe, v_tarh_masjed and kod_hami
        /// are hidden. Column1 has no DataPropertyName and receives the row number from
        /// CellFormatting. The name "id_masjed" is what the cell-click handler looks up. Both combo
        /// boxes are wired to the same empty handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.panelEx1 = new PanelEx();
            this.panelEx3 = new PanelEx();
            this.panelEx4 = new PanelEx();
            this.dataGridViewX1 = new DataGridViewX();
            this.panelEx2 = new PanelEx();
            this.labelX2 = new LabelX();
            this.textBoxX4 = new TextBoxX();
            this.buttonX4 = new ButtonX();
            this.comboBoxEx2 = new ComboBoxEx();
            this.labelX1 = new LabelX();
            this.buttonX3 = new ButtonX();
            this.comboBoxEx1 = new ComboBoxEx();
            this.labelX8 = new LabelX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.neme = new DataGridViewTextBoxColumn();
            this.name_public = new DataGridViewTextBoxColumn();
            this.id_masjed = new DataGridViewTextBoxColumn();
            this.name_masjed = new DataGridViewTextBoxColumn();
            this.id_gruop_public = new DataGridViewTextBoxColumn();
            this.mantaghe = new DataGridViewTextBoxColumn();
            this.v_tarh_masjed = new DataGridViewTextBoxColumn();
            this.kod_hami = new DataGridViewTextBoxColumn();
            this.masol = new DataGridViewTextBoxColumn();
            this.tel_masol = new DataGridViewTextBoxColumn();
            this.adres = new DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.dataGridViewX1.BeginInit();
            this.panelEx2.SuspendLayout();
            base.SuspendLayout();
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1195, 713);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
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
            this.panelEx1.TabIndex = 0;
            this.panelEx3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Font = new Font("B Titr", 8f, FontStyle.Bold);
            this.panelEx3.Location = new Point(26, 131);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(1141, 570);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = Color.FromArgb(192, 255, 255);
            this.panelEx3.Style.BackColor2.Color = Color.FromArgb(255, 255, 128);
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = Color.Black;
            this.panelEx3.Style.BorderWidth = 3;
            this.panelEx3.Style.CornerType = eCornerType.Rounded;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 10;
            this.panelEx3.Text = "مجموعه نمونه";
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.dataGridViewX1);
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Location = new Point(17, 14);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(1096, 536);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 0;
            this.panelEx4.Text = "panelEx4";
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToResizeColumns = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.BorderStyle = BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style.Alignment = DataGridViewContentAlignment.TopCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("B Titr", 8f, FontStyle.Bold);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.WindowText;
            style.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = style;
            this.dataGridViewX1.ColumnHeadersHeight = 35;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.neme, this.name_public, this.id_masjed, this.name_masjed, this.id_gruop_public, this.mantaghe, this.v_tarh_masjed, this.kod_hami, this.masol, this.tel_masol, this.adres });
            style2.Alignment = DataGridViewContentAlignment.TopCenter;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("B Titr", 8f, FontStyle.Bold);
            style2.ForeColor = Color.Transparent;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = Color.Transparent;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = style2;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.EnableHeadersVisualStyles = false;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(0, 0);
            this.dataGridViewX1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RightToLeft = RightToLeft.Yes;
            style3.Alignment = DataGridViewContentAlignment.TopCenter;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("B Titr", 8f, FontStyle.Bold);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.WindowText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = style3;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowHeadersWidth = 51;
            this.dataGridViewX1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style4.ForeColor = Color.Black;
            style4.SelectionForeColor = Color.Black;
            this.dataGridViewX1.RowsDefaultCellStyle = style4;
            this.dataGridViewX1.RowTemplate.Height = 30;
            this.dataGridViewX1.SelectAllSignVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(1096, 536);
            this.dataGridViewX1.TabIndex = 6;
            this.dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewX1_CellFormatting);
            this.dataGridViewX1.CellClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.panelEx2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.textBoxX4);
            this.panelEx2.Controls.Add(this.buttonX4);
            this.panelEx2.Controls.Add(this.comboBoxEx2);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.buttonX3);
            this.panelEx2.Controls.Add(this.comboBoxEx1);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.buttonX2);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(26, 12);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(1141, 113);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = Color.Transparent;
            this.panelEx2.Style.BackColor2.Color = Color.Transparent;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = Color.Black;
            this.panelEx2.Style.BorderWidth = 3;
            this.panelEx2.Style.CornerType = eCornerType.Rounded;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            this.labelX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("B Titr", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.labelX2.ForeColor = Color.FromArgb(192, 0, 0);
            this.labelX2.Location = new Point(613, 24);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = RightToLeft.No;
            this.labelX2.Size = new Size(76, 32);
            this.labelX2.TabIndex = 108;
            this.labelX2.Text = "نام مسجد";
            this.textBoxX4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxX4.Border.BorderBottom = eStyleBorderType.Solid;
            this.textBoxX4.Border.BorderColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.textBoxX4.Border.BorderLeft = eStyleBorderType.Solid;
            this.textBoxX4.Border.BorderRight = eStyleBorderType.Solid;
            this.textBoxX4.Border.BorderTop = eStyleBorderType.Solid;
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = eCornerType.Square;
            this.textBoxX4.Location = new Point(231, 23);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.PreventEnterBeep = true;
            this.textBoxX4.Size = new Size(376, 37);
            this.textBoxX4.TabIndex = 0;
            this.textBoxX4.TextAlign = HorizontalAlignment.Center;
            this.textBoxX4.TextChanged += new EventHandler(this.textBoxX4_TextChanged);
            this.buttonX4.AccessibleRole = AccessibleRole.Graphic;
            this.buttonX4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonX4.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new Point(17, 59);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX4.Size = new Size(101, 39);
            this.buttonX4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 106;
            this.buttonX4.Text = "چاپ";
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx2.Font = new Font("B Titr", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 32;
            this.comboBoxEx2.Location = new Point(695, 21);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.RightToLeft = RightToLeft.Yes;
            this.comboBoxEx2.Size = new Size(133, 38);
            this.comboBoxEx2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.TabIndex = 104;
            this.comboBoxEx2.SelectedIndexChanged += new EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            this.labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("B Titr", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.labelX1.ForeColor = Color.FromArgb(192, 0, 0);
            this.labelX1.Location = new Point(834, 21);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = RightToLeft.No;
            this.labelX1.Size = new Size(48, 32);
            this.labelX1.TabIndex = 105;
            this.labelX1.Text = "وضعیت";
            this.buttonX3.AccessibleRole = AccessibleRole.Graphic;
            this.buttonX3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new Point(127, 14);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX3.Size = new Size(101, 39);
            this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 103;
            this.buttonX3.Text = "جدید";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx1.Font = new Font("B Titr", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 32;
            this.comboBoxEx1.Location = new Point(888, 18);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.RightToLeft = RightToLeft.Yes;
            this.comboBoxEx1.Size = new Size(170, 38);
            this.comboBoxEx1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 15;
            this.comboBoxEx1.SelectedIndexChanged += new EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            this.labelX8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Font = new Font("B Titr", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.labelX8.ForeColor = Color.FromArgb(192, 0, 0);
            this.labelX8.Location = new Point(1064, 21);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = RightToLeft.No;
            this.labelX8.Size = new Size(46, 32);
            this.labelX8.TabIndex = 16;
            this.labelX8.Text = "منطقه";
            this.buttonX1.AccessibleRole = AccessibleRole.Graphic;
            this.buttonX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(127, 59);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX1.Size = new Size(101, 39);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "نمایش";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.AccessibleRole = AccessibleRole.Graphic;
            this.buttonX2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(17, 14);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX2.Size = new Size(101, 39);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 7;
            this.buttonX2.Text = "بازگشت";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.Column1.FillWeight = 44.69965f;
            this.Column1.HeaderText = "ردیف";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.False;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.neme.DataPropertyName = "neme";
            this.neme.FillWeight = 91.17028f;
            this.neme.HeaderText = "منطقه";
            this.neme.MinimumWidth = 6;
            this.neme.Name = "neme";
            this.neme.ReadOnly = true;
            this.neme.Resizable = DataGridViewTriState.False;
            this.neme.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.name_public.DataPropertyName = "name_public";
            this.name_public.FillWeight = 62.27357f;
            this.name_public.HeaderText = "وضعیت";
            this.name_public.MinimumWidth = 6;
            this.name_public.Name = "name_public";
            this.name_public.ReadOnly = true;
            this.name_public.Resizable = DataGridViewTriState.False;
            this.name_public.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.id_masjed.DataPropertyName = "id_masjed";
            this.id_masjed.HeaderText = "id_masjed";
            this.id_masjed.MinimumWidth = 6;
            this.id_masjed.Name = "id_masjed";
            this.id_masjed.ReadOnly = true;
            this.id_masjed.Visible = false;
            this.name_masjed.DataPropertyName = "name_masjed";
            this.name_masjed.FillWeight = 106.1771f;
            this.name_masjed.HeaderText = "نام مسجد / محله";
            this.name_masjed.MinimumWidth = 6;
            this.name_masjed.Name = "name_masjed";
            this.name_masjed.ReadOnly = true;
            this.name_masjed.Resizable = DataGridViewTriState.False;
            this.name_masjed.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.id_gruop_public.DataPropertyName = "id_gruop_public";
            this.id_gruop_public.HeaderText = "id_gruop_public";
            this.id_gruop_public.MinimumWidth = 6;
            this.id_gruop_public.Name = "id_gruop_public";
            this.id_gruop_public.ReadOnly = true;
            this.id_gruop_public.Visible = false;
            this.mantaghe.DataPropertyName = "mantaghe";
            this.mantaghe.HeaderText = "mantaghe";
            this.mantaghe.MinimumWidth = 6;
            this.mantaghe.Name = "mantaghe";
            this.mantaghe.ReadOnly = true;
            this.mantaghe.Visible = false;
            this.v_tarh_masjed.DataPropertyName = "v_tarh_masjed";
            this.v_tarh_masjed.HeaderText = "v_tarh_masjed";
            this.v_tarh_masjed.MinimumWidth = 6;
            this.v_tarh_masjed.Name = "v_tarh_masjed";
            this.v_tarh_masjed.ReadOnly = true;
            this.v_tarh_masjed.Visible = false;
            this.kod_hami.DataPropertyName = "kod_hami";
            this.kod_hami.HeaderText = "kod_hami";
            this.kod_hami.MinimumWidth = 6;
            this.kod_hami.Name = "kod_hami";
            this.kod_hami.ReadOnly = true;
            this.kod_hami.Visible = false;
            this.masol.DataPropertyName = "masol";
            this.masol.HeaderText = "رابط";
            this.masol.MinimumWidth = 6;
            this.masol.Name = "masol";
            this.masol.ReadOnly = true;
            this.masol.Resizable = DataGridViewTriState.False;
            this.masol.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.tel_masol.DataPropertyName = "tel_masol";
            this.tel_masol.HeaderText = "تلفن رابط";
            this.tel_masol.MinimumWidth = 6;
            this.tel_masol.Name = "tel_masol";
            this.tel_masol.ReadOnly = true;
            this.tel_masol.Resizable = DataGridViewTriState.False;
            this.tel_masol.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.adres.DataPropertyName = "adres";
            this.adres.FillWeight = 192.0572f;
            this.adres.HeaderText = "آدرس";
            this.adres.MinimumWidth = 6;
            this.adres.Name = "adres";
            this.adres.ReadOnly = true;
            this.adres.Resizable = DataGridViewTriState.False;
            this.adres.SortMode = DataGridViewColumnSortMode.NotSortable;
            base.AutoScaleDimensions = new SizeF(15f, 30f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1195, 713);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("B Titr", 10.2f, FontStyle.Bold);
            this.ForeColor = Color.Transparent;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Margin = new System.Windows.Forms.Padding(6);
            base.Name = "masjed_all";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "masjed_all";
            base.Load += new EventHandler(this.masjed_all_Load);
            base.Shown += new EventHandler(this.masjed_all_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.dataGridViewX1.EndInit();
            this.panelEx2.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
