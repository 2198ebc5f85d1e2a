/*
 * Lists named entries from DB_list_khadamat in a grid and lets the user add or rename one. The
 * Shown event calls refresh_khedmat, which binds the first table and tints alternate rows.
 * Clicking a row loads its name into textBoxX10 and its id into labelX1. Whether labelX1 is empty
 * decides whether a save inserts or updates. Double-clicking stores the row id in
 * pablic_moteghayer and opens darkhast_one_list modally.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace teltazo.masjed.list_khadamat
{
	public class list_all_khadamat : Form
	{
		private DB_list_khadamat db_class = new DB_list_khadamat();

		private System.ComponentModel.IContainer components = null;

		private PanelEx panelEx1;

		private PanelEx panelEx3;

		private PanelEx panelEx4;

		private DataGridViewX dataGridViewX1;

		private PanelEx panelEx2;

		private LabelX labelX34;

		private ButtonX buttonX3;

		private ButtonX buttonX1;

		private ButtonX buttonX2;

		private TextBoxX textBoxX10;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn id_list_khadamat;

		private DataGridViewTextBoxColumn name_list_khadamat;

		private LabelX labelX1;

		public list_all_khadamat()
		{
			InitializeComponent();
		}

		public void refresh_khedmat()
		{
			try
			{
				// Any exception from the query is swallowed, so the grid keeps whatever rows it
				// already had.
				dataGridViewX1.DataSource = db_class.Get_list_khadamat().Tables[0];
			}
			catch
			{
			}
			foreach (DataGridViewRow row in dataGridViewX1.Rows)
			{
				// Indexes 0, 2, 4 are tinted, so the first, third and fifth visible rows are
				// shaded.
				if (row.Index % 2 == 0)
				{
					row.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
				}
			}
		}

		private void buttonX2_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
			if (textBoxX10.Text == "")
			{
				MessageBox.Show("اطلاعات ناقص هست");
				textBoxX10.Focus();
				return;
			}
			// An empty labelX1 means a new entry. The id returned by the insert is stored there,
			// so saving again on the same form updates that entry instead of inserting a
			// duplicate.
			if (labelX1.Text == "")
			{
				labelX1.Text = db_class.Insert_list_khadamat(textBoxX10.Text).ToString();
				MessageBox.Show("اطلاعات ثبت شد");
			}
			else
			{
				db_class.aup_list_khadamat(Convert.ToInt32(labelX1.Text), textBoxX10.Text);
				MessageBox.Show("اطلاعات ویرایش شد");
			}
			refresh_khedmat();
		}

		private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Column 0 gets the 1-based position on every formatting pass, so row index 0 shows 1,
			// independent of the stored id.
			dataGridViewX1.Rows[e.RowIndex].Cells[0].Value = e.RowIndex + 1;
		}

		private void list_all_khadamat_Shown(object sender, EventArgs e)
		{
			refresh_khedmat();
		}

		private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// A header click gives RowIndex -1 and throws, which the empty catch ignores. The
				// name is re-read from the database by id rather than from the grid cell.
				int id = Convert.ToInt32(dataGridViewX1.Rows[e.RowIndex].Cells["id_list_khadamat"].Value.ToString());
				textBoxX10.Text = db_class.Get_list_khadamat_id(id).Tables[0].Rows[0]["name_list_khadamat"].ToString();
				labelX1.Text = id.ToString();
			}
			catch
			{
			}
		}

		private void buttonX3_Click(object sender, EventArgs e)
		{
			// Clearing labelX1 switches the next save back to insert.
			labelX1.Text = "";
			textBoxX10.Text = "";
			textBoxX10.Focus();
		}

		private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// The id is handed over through a static field that is set before the dialog is
				// created. The dialog is disposed once ShowDialog returns.
				pablic_moteghayer.id_list_khadamat_form = Convert.ToInt32(dataGridViewX1.Rows[e.RowIndex].Cells["id_list_khadamat"].Value.ToString());
				Form darkhast_one_list = new darkhast_one_list();
				darkhast_one_list.ShowDialog();
				darkhast_one_list.Dispose();
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			panelEx1 = new DevComponents.DotNetBar.PanelEx();
			panelEx3 = new DevComponents.DotNetBar.PanelEx();
			panelEx4 = new DevComponents.DotNetBar.PanelEx();
			dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			id_list_khadamat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			name_list_khadamat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			panelEx2 = new DevComponents.DotNetBar.PanelEx();
			labelX1 = new DevComponents.DotNetBar.LabelX();
			textBoxX10 = new DevComponents.DotNetBar.Controls.TextBoxX();
			labelX34 = new DevComponents.DotNetBar.LabelX();
			buttonX3 = new DevComponents.DotNetBar.ButtonX();
			buttonX1 = new DevComponents.DotNetBar.ButtonX();
			buttonX2 = new DevComponents.DotNetBar.ButtonX();
			panelEx1.SuspendLayout();
			panelEx3.SuspendLayout();
			panelEx4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dataGridViewX1).BeginInit();
			panelEx2.SuspendLayout();
			SuspendLayout();
			panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			panelEx1.Controls.Add(panelEx3);
			panelEx1.Controls.Add(panelEx2);
			panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
			panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			panelEx1.Location = new System.Drawing.Point(0, 0);
			panelEx1.Name = "panelEx1";
			panelEx1.Size = new System.Drawing.Size(1195, 713);
			panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(128, 128, 255);
			panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(128, 128, 255);
			panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(192, 0, 0);
			panelEx1.Style.BorderWidth = 5;
			panelEx1.Style.CornerDiameter = 20;
			panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			panelEx1.Style.GradientAngle = 90;
			panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			panelEx1.StyleMouseOver.BorderColor.Color = System.Drawing.Color.Maroon;
			panelEx1.StyleMouseOver.BorderWidth = 5;
			panelEx1.TabIndex = 0;
			panelEx3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
			panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			panelEx3.Controls.Add(panelEx4);
			panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
			panelEx3.Font = new System.Drawing.Font("B Titr", 8f, System.Drawing.FontStyle.Bold);
			panelEx3.Location = new System.Drawing.Point(26, 113);
			panelEx3.Name = "panelEx3";
			panelEx3.Size = new System.Drawing.Size(1141, 588);
			panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
			panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(192, 255, 255);
			panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 255, 128);
			panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			panelEx3.Style.BorderColor.Color = System.Drawing.Color.Black;
			panelEx3.Style.BorderWidth = 3;
			panelEx3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			panelEx3.Style.GradientAngle = 90;
			panelEx3.TabIndex = 10;
			panelEx3.Text = "مجتمع مسکونی نمونه";
			panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
			panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			panelEx4.Controls.Add(dataGridViewX1);
			panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
			panelEx4.Location = new System.Drawing.Point(17, 14);
			panelEx4.Name = "panelEx4";
			panelEx4.Size = new System.Drawing.Size(1104, 549);
			panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
			panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			panelEx4.Style.GradientAngle = 90;
			panelEx4.TabIndex = 0;
			panelEx4.Text = "panelEx4";
			dataGridViewX1.AllowUserToAddRows = false;
			dataGridViewX1.AllowUserToResizeColumns = false;
			dataGridViewX1.AllowUserToResizeRows = false;
			dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewX1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewX1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 8f, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewX1.ColumnHeadersHeight = 35;
			dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewX1.Columns.AddRange(Column1, id_list_khadamat, name_list_khadamat);
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("B Titr", 8f, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
			dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
			dataGridViewX1.EnableHeadersVisualStyles = false;
			dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			dataGridViewX1.Location = new System.Drawing.Point(0, 0);
			dataGridViewX1.Margin = new System.Windows.Forms.Padding(2);
			dataGridViewX1.Name = "dataGridViewX1";
			dataGridViewX1.ReadOnly = true;
			dataGridViewX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 8f, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dataGridViewX1.RowHeadersVisible = false;
			dataGridViewX1.RowHeadersWidth = 51;
			dataGridViewX1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewX1.RowsDefaultCellStyle = dataGridViewCellStyle4;
			dataGridViewX1.RowTemplate.Height = 30;
			dataGridViewX1.SelectAllSignVisible = false;
			dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dataGridViewX1.Size = new System.Drawing.Size(1104, 549);
			dataGridViewX1.TabIndex = 6;
			dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewX1_CellClick);
			dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewX1_CellDoubleClick);
			dataGridViewX1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dataGridViewX1_CellFormatting);
			Column1.FillWeight = 22.59937f;
			Column1.HeaderText = "ردیف";
			Column1.MinimumWidth = 6;
			Column1.Name = "Column1";
			Column1.ReadOnly = true;
			Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			id_list_khadamat.DataPropertyName = "id_list_khadamat";
			id_list_khadamat.HeaderText = "id_list_khadamat";
			id_list_khadamat.MinimumWidth = 6;
			id_list_khadamat.Name = "id_list_khadamat";
			id_list_khadamat.ReadOnly = true;
			id_list_khadamat.Visible = false;
			name_list_khadamat.DataPropertyName = "name_list_khadamat";
			name_list_khadamat.FillWeight = 170.6525f;
			name_list_khadamat.HeaderText = "نام لیست";
			name_list_khadamat.MinimumWidth = 6;
			name_list_khadamat.Name = "name_list_khadamat";
			name_list_khadamat.ReadOnly = true;
			name_list_khadamat.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			name_list_khadamat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			panelEx2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
			panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			panelEx2.Controls.Add(labelX1);
			panelEx2.Controls.Add(textBoxX10);
			panelEx2.Controls.Add(labelX34);
			panelEx2.Controls.Add(buttonX3);
			panelEx2.Controls.Add(buttonX1);
			panelEx2.Controls.Add(buttonX2);
			panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
			panelEx2.Location = new System.Drawing.Point(26, 12);
			panelEx2.Name = "panelEx2";
			panelEx2.Size = new System.Drawing.Size(1141, 80);
			panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
			panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
			panelEx2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
			panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			panelEx2.Style.BorderColor.Color = System.Drawing.Color.Black;
			panelEx2.Style.BorderWidth = 3;
			panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			panelEx2.Style.GradientAngle = 90;
			panelEx2.TabIndex = 0;
			labelX1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			labelX1.BackColor = System.Drawing.Color.Transparent;
			labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			labelX1.Font = new System.Drawing.Font("B Titr", 10f, System.Drawing.FontStyle.Bold);
			labelX1.ForeColor = System.Drawing.Color.Black;
			labelX1.Location = new System.Drawing.Point(526, 23);
			labelX1.Name = "labelX1";
			labelX1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			labelX1.Size = new System.Drawing.Size(88, 34);
			labelX1.TabIndex = 106;
			textBoxX10.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			textBoxX10.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			textBoxX10.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
			textBoxX10.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			textBoxX10.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			textBoxX10.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			textBoxX10.Border.Class = "TextBoxBorder";
			textBoxX10.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			textBoxX10.Font = new System.Drawing.Font("B Titr", 10f, System.Drawing.FontStyle.Bold);
			textBoxX10.Location = new System.Drawing.Point(705, 13);
			textBoxX10.Name = "textBoxX10";
			textBoxX10.PreventEnterBeep = true;
			textBoxX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			textBoxX10.Size = new System.Drawing.Size(294, 37);
			textBoxX10.TabIndex = 0;
			labelX34.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			labelX34.BackColor = System.Drawing.Color.Transparent;
			labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			labelX34.Font = new System.Drawing.Font("B Titr", 10f, System.Drawing.FontStyle.Bold);
			labelX34.ForeColor = System.Drawing.Color.Black;
			labelX34.Location = new System.Drawing.Point(1005, 16);
			labelX34.Name = "labelX34";
			labelX34.RightToLeft = System.Windows.Forms.RightToLeft.No;
			labelX34.Size = new System.Drawing.Size(88, 34);
			labelX34.TabIndex = 105;
			labelX34.Text = "نام لیست";
			buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
			buttonX3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			buttonX3.Location = new System.Drawing.Point(125, 12);
			buttonX3.Name = "buttonX3";
			buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			buttonX3.Size = new System.Drawing.Size(101, 44);
			buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonX3.TabIndex = 103;
			buttonX3.Text = "جدید";
			buttonX3.Click += new System.EventHandler(buttonX3_Click);
			buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
			buttonX1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			buttonX1.Location = new System.Drawing.Point(237, 12);
			buttonX1.Name = "buttonX1";
			buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			buttonX1.Size = new System.Drawing.Size(101, 44);
			buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonX1.TabIndex = 8;
			buttonX1.Text = "ثبت";
			buttonX1.Click += new System.EventHandler(buttonX1_Click);
			buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
			buttonX2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			buttonX2.Location = new System.Drawing.Point(18, 12);
			buttonX2.Name = "buttonX2";
			buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			buttonX2.Size = new System.Drawing.Size(101, 44);
			buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonX2.TabIndex = 7;
			buttonX2.Text = "بازگشت";
			buttonX2.Click += new System.EventHandler(buttonX2_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(15f, 30f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1195, 713);
			Controls.Add(panelEx1);
			Font = new System.Drawing.Font("B Titr", 10.2f, System.Drawing.FontStyle.Bold);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Margin = new System.Windows.Forms.Padding(6);
			Name = "list_all_khadamat";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "list_all_khadamat";
			Shown += new System.EventHandler(list_all_khadamat_Shown);
			panelEx1.ResumeLayout(false);
			panelEx3.ResumeLayout(false);
			panelEx4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dataGridViewX1).EndInit();
			panelEx2.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
