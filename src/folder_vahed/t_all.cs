/*
 * Shows a read-only grid of group records and lets the user filter it, open a record in a dialog,
 * or print the list. When the form is shown, the license-type combo box is filled first and then
 * the grid is loaded. After that, each filter control reruns one query on db_tashakol, rebinds the
 * grid and re-tints alternate rows. The four text-box filters clear the other boxes while
 * khali_kardan is set, so their TextChanged handlers do not fire a second query. Row clicks and
 * the new button pass a record id to the tashakol dialog through pablic_moteghayer.id_tasakol.
 */
using DevComponents.DotNetBar;
using FastReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace teltazo.folder_vahed
{
    /// <summary>
    /// Borderless form placed at a fixed screen position; all of its state is the controls, the
    /// data-layer helpers and the khali_kardan flag.
    /// </summary>
    public class t_all : Form
    {
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private ButtonX buttonX2;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private LabelX labelX8;
        private ButtonX buttonX1;
        private LabelX labelX2;
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private LabelX labelX3;
        private LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private ButtonX buttonX3;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn name_public;
        private DataGridViewTextBoxColumn kod_hamyar;
        private DataGridViewTextBoxColumn id_tasakol;
        private DataGridViewTextBoxColumn name_tashakol;
        private DataGridViewTextBoxColumn no_tashakol;
        private DataGridViewTextBoxColumn masol;
        private DataGridViewTextBoxColumn kod_meli_masol;
        private DataGridViewTextBoxColumn tel_masol;
        private DataGridViewTextBoxColumn kod_mojavez;
        private DataGridViewTextBoxColumn mantaghe_sh;
        private DataGridViewTextBoxColumn mantagh_shahrdari;
        private DataGridViewTextBoxColumn id_markz;
        private DataGridViewTextBoxColumn adress;
     
        DB_lines_tanzemat db_tanzemat = new DB_lines_tanzemat();
        DB_lines_vahed db_vahed = new DB_lines_vahed();
        /// <summary>
        /// Source of every query that fills the grid.
        /// </summary>
        DB_lines_tashakol db_tashakol = new DB_lines_tashakol();
        /// <summary>
        /// Supplies the license types listed in comboBoxEx1.
        /// </summary>
        DB_lines_mojavez db_mojavez = new DB_lines_mojavez();
        // True while one filter clears the other boxes, so that their handlers do not reload the
        // grid and clear the box being typed in.
        bool khali_kardan = false;

        private System.ComponentModel.IContainer components = null;

        public t_all()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds the combo box to the first table from no_mojavez(10); items show name_public and
        /// carry id_chid_public as their value. Setting DataSource can raise SelectedIndexChanged
        /// before ValueMember is set, and that handler's catch absorbs a value that does not parse
        /// as an integer.
        /// </summary>
        private void com_blok()
        {
           

            comboBoxEx1.DataSource = db_mojavez.no_mojavez(10).Tables[0];

            comboBoxEx1.DisplayMember = "name_public";
            comboBoxEx1.ValueMember = "id_chid_public";

           
        }
        /// <summary>
        /// Loads the rows for one license type, then tints every even-indexed row.
        /// </summary>
        private void get_nomojavez_tashakol(int id_no)
        {
            dataGridViewX1.DataSource = db_tashakol.select_no_tashakol(id_no).Tables[0];

            foreach (DataGridViewRow rows in dataGridViewX1.Rows)
            {
                // Indexes 0, 2, 4 are the first, third and fifth visible rows, which gives the
                // striped look.
                if (rows.Index % 2 == 0)
                {
                    rows.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }

        }
        /// <summary>
        /// Filters by the numeric code in textBoxX1, for example "12" calls
        /// select_all_tashakol_id(12). An empty or non-numeric box makes Convert.ToInt32 throw, so
        /// the catch loads the full list instead. A failing query also ends up in the full list.
        /// </summary>
        private void get_all()
        {
           try
           {
               dataGridViewX1.DataSource = db_tashakol.select_all_tashakol_id(Convert.ToInt32(textBoxX1.Text)).Tables[0];
               // Only the name box is cleared here, and the flag stops textBoxX2_TextChanged from
               // replacing these results.
               khali_kardan = true;
               textBoxX2.Text = "";
               khali_kardan = false;
           }
           catch 
           {
               dataGridViewX1.DataSource = db_tashakol.select_all_tashakol().Tables[0];
           }

            foreach (DataGridViewRow rows in dataGridViewX1.Rows)
            {
                if (rows.Index % 2 == 0)
                {
                    rows.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }

        }
        /// <summary>
        /// Passes the name text as it is, including an empty string. The full list is loaded only
        /// when the query throws. On success the code, person and national-code boxes are cleared
        /// under the flag.
        /// </summary>
        private void get_all_name()
        {
            try
            {
                dataGridViewX1.DataSource = db_tashakol.select_all_tashakol_name(textBoxX2.Text).Tables[0];
                khali_kardan = true;
                textBoxX1.Text = ""; textBoxX4.Text = ""; textBoxX3.Text = "";
                khali_kardan = false;
            }
            catch
            {
                dataGridViewX1.DataSource = db_tashakol.select_all_tashakol().Tables[0];
            }

            foreach (DataGridViewRow rows in dataGridViewX1.Rows)
            {
                if (rows.Index % 2 == 0)
                {
                    rows.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }

        }
        /// <summary>
        /// Same pattern as get_all_name, but it queries by the text in textBoxX4 and clears the
        /// other three boxes.
        /// </summary>
        private void get_all_name_masol()
        {
            try
            {
                dataGridViewX1.DataSource = db_tashakol.select_all_tashakol_name_masol(textBoxX4.Text).Tables[0];
                khali_kardan = true;
                textBoxX1.Text = ""; textBoxX2.Text = ""; textBoxX3.Text = "";
                khali_kardan = false;
            }
            catch
            {
                dataGridViewX1.DataSource = db_tashakol.select_all_tashakol().Tables[0];
            }

            foreach (DataGridViewRow rows in dataGridViewX1.Rows)
            {
                if (rows.Index % 2 == 0)
                {
                    rows.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }

        }
        /// <summary>
        /// Same pattern again, querying by the text in textBoxX3 and clearing boxes 1, 2 and 4.
        /// </summary>
        private void get_all_kodmeli_masol()
        {
            try
            {
                dataGridViewX1.DataSource = db_tashakol.select_all_tashakol_kodmeli_masol(textBoxX3.Text).Tables[0];
                khali_kardan = true;
                textBoxX1.Text = ""; textBoxX2.Text = ""; textBoxX4.Text = "";
                khali_kardan = false;
            }
            catch
            {
                dataGridViewX1.DataSource = db_tashakol.select_all_tashakol().Tables[0];
            }

            foreach (DataGridViewRow rows in dataGridViewX1.Rows)
            {
                if (rows.Index % 2 == 0)
                {
                    rows.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                }
            }

        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            
            this.Close();
        }

        /// <summary>
        /// An id of 0 is stored before the dialog opens. ShowDialog blocks until the dialog closes,
        /// and only then is the dialog disposed. opener gives the dialog this form, whose public
        /// form_record reloads the grid.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            pablic_moteghayer.id_tasakol = 0;
            tashakol f = new tashakol();
            f.opener = this;
            f.ShowDialog();
            f.Dispose();
        }
        /// <summary>
        /// The combo box is filled before get_all, so the combo's own load and the initial grid
        /// load happen in that order.
        /// </summary>
        private void t_all_Shown(object sender, EventArgs e)
        {
          
           
            com_blok();
            get_all();
        }

        



        /// <summary>
        /// A selected value of 0 loads the unfiltered list through get_all, which still honours a
        /// code typed in textBoxX1. Any other value filters by license type. A null or non-numeric
        /// value is ignored.
        /// </summary>
        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int id_no = Convert.ToInt32(comboBoxEx1.SelectedValue.ToString());

                if (id_no == 0)
                {
                    get_all();
                }
                else
                {
                    this.get_nomojavez_tashakol(id_no);
                }
               
            }
            catch {
              
            }
        }
        /// <summary>
        /// Public reload entry; it always goes through get_all, so a license-type selection in the
        /// combo box is not kept.
        /// </summary>
        public void form_record()
        {
            get_all();
        }
        /// <summary>
        /// Writes the row number into the unbound first column whenever a cell of that row is
        /// formatted, so numbering follows the displayed order; row index 4 shows 5.
        /// </summary>
        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            dataGridViewX1.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1);
        }

        /// <summary>
        /// Reads the hidden id_tasakol column of the clicked row. A header click has RowIndex -1,
        /// and the resulting exception is caught, so no dialog opens.
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try{
                 pablic_moteghayer.id_tasakol = Convert.ToInt32(dataGridViewX1.Rows[e.RowIndex].Cells["id_tasakol"].Value.ToString());

                 tashakol f = new tashakol();
                 f.opener = this;
                 f.ShowDialog();
                 f.Dispose();
          }
          catch
          {

          }
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            if (khali_kardan) return;
            get_all();
        }

        private void textBoxX2_TextChanged(object sender, EventArgs e)
        {
            if (khali_kardan) return;
            get_all_name();
        }

        private void textBoxX4_TextChanged(object sender, EventArgs e)
        {
            if (khali_kardan) return;
            get_all_name_masol();
        }

        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
            if (khali_kardan) return;
            get_all_kodmeli_masol();
        }
        /// <summary>
        /// Builds a separate table for the report, independent of any text-box filter on screen. A
        /// combo value of 0 selects no_tashakol 1 or 2, newest id first; any other value selects
        /// that one type.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            int numradif = 0;
            var data = new System.Data.DataTable();

            data.Columns.Add("radif");
            data.Columns.Add("name_tashakol");
            data.Columns.Add("kod_tashakol");
            data.Columns.Add("masol");
            data.Columns.Add("kod_meli");
            data.Columns.Add("tel");
            data.Columns.Add("kod_hami");
            data.Columns.Add("no_tashakol");

            DBHandler db = new DBHandler();
            SqlConnection con = db.con;
            int no_tashakool = Convert.ToInt32(comboBoxEx1.SelectedValue.ToString());
           

            DataTable tashakol_table = new DataTable();
            SqlDataAdapter adapter;
            if (no_tashakool == 0)
            {
                adapter = new SqlDataAdapter(string.Format("SELECT * FROM V_tashakol where (no_tashakol='1')or (no_tashakol='2') ORDER BY id_tasakol DESC"), con);
                adapter.Fill(tashakol_table);
            }
            else
            {
                 adapter = new SqlDataAdapter(string.Format("SELECT * FROM V_tashakol  where (no_tashakol='{0}')", no_tashakool), con);
                adapter.Fill(tashakol_table);
            }

            // Report columns are renamed from the view: kod_tashakol takes kod_mojavez,
            // no_tashakol takes name_public and kod_hami takes kod_hamyar. radif counts from 1, so
            // the first row gets "1".
            int count = tashakol_table.Rows.Count;
            for (int i = 0; i < count; i++)
            {

                numradif = i + 1;
                var datarow = data.NewRow();
                datarow["radif"] = numradif.ToString();
                datarow["name_tashakol"] = tashakol_table.Rows[i]["name_tashakol"].ToString();
                datarow["kod_tashakol"] = tashakol_table.Rows[i]["kod_mojavez"].ToString();
                datarow["no_tashakol"] = tashakol_table.Rows[i]["name_public"].ToString();
                datarow["kod_hami"] = tashakol_table.Rows[i]["kod_hamyar"].ToString();
                datarow["masol"] = tashakol_table.Rows[i]["masol"].ToString();
                datarow["kod_meli"] = tashakol_table.Rows[i]["kod_meli_masol"].ToString();
                datarow["tel"] = tashakol_table.Rows[i]["tel_masol"].ToString();
                data.Rows.Add(datarow);
            }

            var ds = new DataSet();
            ds.Tables.Add(data);
            string report_path_org = System.Windows.Forms.Application.StartupPath;
            Report obj_report = new Report();
            // The report file is read from a report folder under the application's startup
            // directory.
            obj_report.Load(report_path_org + "\\report\\tashakol.frx");
            // The name "ds" is the data source name the .frx template sees.
            // pablic_moteghayer.t_report then picks the action: 1 opens the designer, 2 shows a
            // preview, and any other value does neither.
            obj_report.RegisterData(ds, "ds");
            if (pablic_moteghayer.t_report == 1) obj_report.Design();
            if (pablic_moteghayer.t_report == 2) obj_report.Show();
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
        /// Builds the layout and wires every event. Grid columns bind to result columns by
        /// DataPropertyName, and hidden ones such as id_tasakol hold values the code reads back.
        /// Column1 has no binding and gets its row numbers from CellFormatting.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.panelEx1 = new PanelEx();
            this.panelEx3 = new PanelEx();
            this.panelEx4 = new PanelEx();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx2 = new PanelEx();
            this.buttonX3 = new ButtonX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new LabelX();
            this.labelX4 = new LabelX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new LabelX();
            this.labelX1 = new LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new LabelX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.name_public = new DataGridViewTextBoxColumn();
            this.kod_hamyar = new DataGridViewTextBoxColumn();
            this.id_tasakol = new DataGridViewTextBoxColumn();
            this.name_tashakol = new DataGridViewTextBoxColumn();
            this.no_tashakol = new DataGridViewTextBoxColumn();
            this.masol = new DataGridViewTextBoxColumn();
            this.kod_meli_masol = new DataGridViewTextBoxColumn();
            this.tel_masol = new DataGridViewTextBoxColumn();
            this.kod_mojavez = new DataGridViewTextBoxColumn();
            this.mantaghe_sh = new DataGridViewTextBoxColumn();
            this.mantagh_shahrdari = new DataGridViewTextBoxColumn();
            this.id_markz = new DataGridViewTextBoxColumn();
            this.adress = new DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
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
            this.panelEx1.TabIndex = 3;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Font = new Font("B Titr", 7F, FontStyle.Bold);
            this.panelEx3.Location = new Point(26, 145);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(1141, 556);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = Color.FromArgb(192, 255, 255);
            this.panelEx3.Style.BackColor2.Color = Color.FromArgb(0, 0, 192);
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = Color.Black;
            this.panelEx3.Style.BorderWidth = 3;
            this.panelEx3.Style.CornerType = eCornerType.Rounded;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 10;
            this.panelEx3.Text = "مجموعه نمونه";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.dataGridViewX1);
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Location = new Point(17, 14);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(1104, 533);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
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
            this.dataGridViewX1.BorderStyle = BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Titr", 7F, FontStyle.Bold);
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
            this.kod_meli_masol,
            this.tel_masol,
            this.kod_mojavez,
            this.mantaghe_sh,
            this.mantagh_shahrdari,
            this.id_markz,
            this.adress});
            cellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("B Titr", 7F, FontStyle.Bold);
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
            rowHeaderStyle.Font = new Font("B Titr", 7F, FontStyle.Bold);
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
            this.dataGridViewX1.Size = new Size(1104, 533);
            this.dataGridViewX1.TabIndex = 6;
            this.dataGridViewX1.CellClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewX1_CellFormatting);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.buttonX3);
            this.panelEx2.Controls.Add(this.textBoxX3);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.textBoxX4);
            this.panelEx2.Controls.Add(this.textBoxX2);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.textBoxX1);
            this.panelEx2.Controls.Add(this.comboBoxEx1);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.buttonX2);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(26, 12);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(1141, 127);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = Color.Transparent;
            this.panelEx2.Style.BackColor2.Color = Color.Transparent;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = Color.Black;
            this.panelEx2.Style.BorderWidth = 3;
            this.panelEx2.Style.CornerType = eCornerType.Rounded;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = AccessibleRole.Graphic;
            this.buttonX3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new Point(125, 67);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX3.Size = new Size(101, 40);
            this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 103;
            this.buttonX3.Text = "پرینت";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            // 
            // textBoxX3
            // 
            this.textBoxX3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxX3.Border.BorderBottom = eStyleBorderType.Solid;
            this.textBoxX3.Border.BorderColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.textBoxX3.Border.BorderLeft = eStyleBorderType.Solid;
            this.textBoxX3.Border.BorderRight = eStyleBorderType.Solid;
            this.textBoxX3.Border.BorderTop = eStyleBorderType.Solid;
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = eCornerType.Square;
            this.textBoxX3.Location = new Point(309, 70);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.PreventEnterBeep = true;
            this.textBoxX3.RightToLeft = RightToLeft.Yes;
            this.textBoxX3.Size = new Size(142, 37);
            this.textBoxX3.TabIndex = 102;
            this.textBoxX3.TextChanged += new EventHandler(this.textBoxX3_TextChanged);
            // 
            // labelX3
            // 
            this.labelX3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Font = new Font("B Titr", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.labelX3.ForeColor = Color.Black;
            this.labelX3.Location = new Point(466, 71);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = RightToLeft.No;
            this.labelX3.Size = new Size(67, 37);
            this.labelX3.TabIndex = 101;
            this.labelX3.Text = "کد ملی";
            // 
            // labelX4
            // 
            this.labelX4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Font = new Font("B Titr", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.labelX4.ForeColor = Color.Black;
            this.labelX4.Location = new Point(706, 73);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = RightToLeft.No;
            this.labelX4.Size = new Size(44, 37);
            this.labelX4.TabIndex = 100;
            this.labelX4.Text = "مسئول";
            // 
            // textBoxX4
            // 
            this.textBoxX4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxX4.Border.BorderBottom = eStyleBorderType.Solid;
            this.textBoxX4.Border.BorderColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.textBoxX4.Border.BorderLeft = eStyleBorderType.Solid;
            this.textBoxX4.Border.BorderRight = eStyleBorderType.Solid;
            this.textBoxX4.Border.BorderTop = eStyleBorderType.Solid;
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = eCornerType.Square;
            this.textBoxX4.Location = new Point(558, 71);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.PreventEnterBeep = true;
            this.textBoxX4.RightToLeft = RightToLeft.Yes;
            this.textBoxX4.Size = new Size(142, 37);
            this.textBoxX4.TabIndex = 99;
            this.textBoxX4.TextChanged += new EventHandler(this.textBoxX4_TextChanged);
            // 
            // textBoxX2
            // 
            this.textBoxX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxX2.Border.BorderBottom = eStyleBorderType.Solid;
            this.textBoxX2.Border.BorderColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.textBoxX2.Border.BorderLeft = eStyleBorderType.Solid;
            this.textBoxX2.Border.BorderRight = eStyleBorderType.Solid;
            this.textBoxX2.Border.BorderTop = eStyleBorderType.Solid;
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.Location = new Point(309, 15);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.PreventEnterBeep = true;
            this.textBoxX2.RightToLeft = RightToLeft.Yes;
            this.textBoxX2.Size = new Size(142, 37);
            this.textBoxX2.TabIndex = 98;
            this.textBoxX2.TextChanged += new EventHandler(this.textBoxX2_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("B Titr", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.labelX2.ForeColor = Color.Black;
            this.labelX2.Location = new Point(466, 16);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = RightToLeft.No;
            this.labelX2.Size = new Size(67, 37);
            this.labelX2.TabIndex = 97;
            this.labelX2.Text = "نام تشکل";
            // 
            // labelX1
            // 
            this.labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("B Titr", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.labelX1.ForeColor = Color.Black;
            this.labelX1.Location = new Point(706, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = RightToLeft.No;
            this.labelX1.Size = new Size(44, 37);
            this.labelX1.TabIndex = 96;
            this.labelX1.Text = "کد";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxX1.Border.BorderBottom = eStyleBorderType.Solid;
            this.textBoxX1.Border.BorderColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.textBoxX1.Border.BorderLeft = eStyleBorderType.Solid;
            this.textBoxX1.Border.BorderRight = eStyleBorderType.Solid;
            this.textBoxX1.Border.BorderTop = eStyleBorderType.Solid;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.Location = new Point(558, 16);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.RightToLeft = RightToLeft.Yes;
            this.textBoxX1.Size = new Size(142, 37);
            this.textBoxX1.TabIndex = 94;
            this.textBoxX1.TextChanged += new EventHandler(this.textBoxX1_TextChanged);
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx1.Font = new Font("B Titr", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 32;
            this.comboBoxEx1.Location = new Point(800, 15);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.RightToLeft = RightToLeft.Yes;
            this.comboBoxEx1.Size = new Size(133, 38);
            this.comboBoxEx1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 15;
            this.comboBoxEx1.SelectedIndexChanged += new EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            // 
            // labelX8
            // 
            this.labelX8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Font = new Font("B Titr", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.labelX8.ForeColor = Color.FromArgb(192, 0, 0);
            this.labelX8.Location = new Point(939, 18);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = RightToLeft.No;
            this.labelX8.Size = new Size(69, 32);
            this.labelX8.TabIndex = 16;
            this.labelX8.Text = "نوع مجوز";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.Graphic;
            this.buttonX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(125, 15);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX1.Size = new Size(101, 40);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "جدید";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click_1);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.Graphic;
            this.buttonX2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(18, 15);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX2.Size = new Size(101, 40);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 7;
            this.buttonX2.Text = "بازگشت";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 23.4236F;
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
            this.name_public.FillWeight = 100.6422F;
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
            this.kod_hamyar.FillWeight = 74.4789F;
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
            this.name_tashakol.FillWeight = 195.9067F;
            this.name_tashakol.HeaderText = "نام گروه";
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
            this.masol.FillWeight = 100.6422F;
            this.masol.HeaderText = "مسئول";
            this.masol.MinimumWidth = 6;
            this.masol.Name = "masol";
            this.masol.ReadOnly = true;
            this.masol.Resizable = DataGridViewTriState.False;
            this.masol.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // kod_meli_masol
            // 
            this.kod_meli_masol.DataPropertyName = "kod_meli_masol";
            this.kod_meli_masol.FillWeight = 100.6422F;
            this.kod_meli_masol.HeaderText = "کد ملی";
            this.kod_meli_masol.MinimumWidth = 6;
            this.kod_meli_masol.Name = "kod_meli_masol";
            this.kod_meli_masol.ReadOnly = true;
            this.kod_meli_masol.Resizable = DataGridViewTriState.False;
            this.kod_meli_masol.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            // kod_mojavez
            // 
            this.kod_mojavez.DataPropertyName = "kod_mojavez";
            this.kod_mojavez.HeaderText = "kod_mojavez";
            this.kod_mojavez.MinimumWidth = 6;
            this.kod_mojavez.Name = "kod_mojavez";
            this.kod_mojavez.ReadOnly = true;
            this.kod_mojavez.Visible = false;
            // 
            // mantaghe_sh
            // 
            this.mantaghe_sh.DataPropertyName = "mantaghe_sh";
            this.mantaghe_sh.FillWeight = 100.6422F;
            this.mantaghe_sh.HeaderText = "منطقه شهرداری";
            this.mantaghe_sh.MinimumWidth = 6;
            this.mantaghe_sh.Name = "mantaghe_sh";
            this.mantaghe_sh.ReadOnly = true;
            this.mantaghe_sh.Resizable = DataGridViewTriState.False;
            this.mantaghe_sh.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            // id_markz
            // 
            this.id_markz.DataPropertyName = "id_markz";
            this.id_markz.HeaderText = "id_markz";
            this.id_markz.MinimumWidth = 6;
            this.id_markz.Name = "id_markz";
            this.id_markz.ReadOnly = true;
            this.id_markz.Visible = false;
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
            // t_all
            // 
            this.AutoScaleDimensions = new SizeF(15F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1195, 713);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new Point(71, 95);
            this.Margin = new Padding(6);
            this.Name = "t_all";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "vahed";
            this.Shown += new EventHandler(this.t_all_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
