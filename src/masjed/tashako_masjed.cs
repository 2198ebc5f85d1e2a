/*
 * Provides a borderless dialog that creates or edits one record through DB_masjed. On Shown it
 * fills the two combo boxes from group lists. If the shared pablic_moteghayer.id_tashakol_masjed
 * is nonzero, it then loads that record into the controls; otherwise it clears them. labelX1 holds
 * the current record id, and an empty value means a new record. The save button validates the two
 * selections and the name, then inserts or updates and calls opener.refresh_tashakol, so opener
 * must be set before the user saves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using teltazo.modereyat;

namespace teltazo.masjed
{
	public class tashako_masjed : Form
	{
		/// <summary>
		/// Set through the opener property; buttonX7_Click calls refresh_tashakol on it after every
		/// successful insert or update.
		/// </summary>
		private masjed_form opener_form = null;

		private DB_masjed db_class = new DB_masjed();

		private IContainer components = null;

		private PanelEx panelEx1;

		private PanelEx panelEx2;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX12;

		private LabelX labelX4;

		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;

		private LabelX labelX8;

		private LabelX labelX10;

		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;

		private PanelEx panelEx3;

		private LabelX labelX1;

		private ButtonX buttonX1;

		private ButtonX buttonX7;

		private ButtonX buttonX11;

		public masjed_form opener
		{
			get
			{
				return this.opener_form;
			}
			set
			{
				this.opener_form = value;
			}
		}

		public tashako_masjed()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Binds comboBoxEx1 to the first table of group 1006, showing name_public and using
		/// id_chid_public as SelectedValue; the save handler reads that value as an int and treats
		/// 0 as not chosen.
		/// </summary>
		private void v_mojavez()
		{
			this.comboBoxEx1.DataSource = this.db_class.Get_All_grupe_public(1006).Tables[0];
			this.comboBoxEx1.DisplayMember = "name_public";
			this.comboBoxEx1.ValueMember = "id_chid_public";
		}

		/// <summary>
		/// Same binding as v_mojavez, for comboBoxEx2 and group 4.
		/// </summary>
		private void v_faalit()
		{
			this.comboBoxEx2.DataSource = this.db_class.Get_All_grupe_public(4).Tables[0];
			this.comboBoxEx2.DisplayMember = "name_public";
			this.comboBoxEx2.ValueMember = "id_chid_public";
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void buttonX7_Click(object sender, EventArgs e)
		{
			// Checks run in order: license status, activity status, then name. The first failure
			// shows a message, focuses that control and saves nothing.
			if (Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()) == 0)
			{
				MessageBox.Show("  وضعیت مجوز تشکل مشخص نیست ");
				this.comboBoxEx1.Focus();
			}
			else
			{
				if (Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()) == 0)
				{
					MessageBox.Show("  وضعیت مشخص نیست ");
					this.comboBoxEx2.Focus();
				}
				else
				{
					if (this.textBoxX12.Text == "")
					{
						MessageBox.Show(" نام تشکل مشخص نیست ");
						this.textBoxX12.Focus();
					}
					else
					{
						// An empty labelX1 means insert. The returned id is written back into
						// labelX1, so a second click on the same form updates that row instead of
						// inserting another.
						if (this.labelX1.Text == "")
						{
							this.labelX1.Text = this.db_class.Insert_tashalol_masjed(pablic_moteghayer.id_masjed_form_tashakol, Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX12.Text).ToString();
							MessageBox.Show("یک رکورد اضافه شد");
						}
						else
						{
							// The update is keyed by the id parsed from labelX1, set either by
							// Shown or by an earlier insert.
							this.db_class.aup_tashalol_masjed(Convert.ToInt32(this.labelX1.Text), Convert.ToInt32(this.comboBoxEx1.SelectedValue.ToString()), Convert.ToInt32(this.comboBoxEx2.SelectedValue.ToString()), this.textBoxX12.Text);
							MessageBox.Show("یک رکورد ویرایش شد");
						}
						// Runs after both insert and update so the opener's list shows the change.
						this.opener.refresh_tashakol();
					}
				}
			}
		}

		private void tashako_masjed_Shown(object sender, EventArgs e)
		{
			// Both lists are bound first, because SelectedValue and SelectedIndex below need items
			// to select.
			this.v_faalit();
			this.v_mojavez();
			if (pablic_moteghayer.id_tashakol_masjed != 0)
			{
				this.labelX1.Text = pablic_moteghayer.id_tashakol_masjed.ToString();
				// Each field re-queries the same record and reads Rows[0], so the id must exist in
				// the table.
				this.comboBoxEx1.SelectedValue = Convert.ToInt32(this.db_class.Get_tashakol_masjed_idtashakol_masjed(pablic_moteghayer.id_tashakol_masjed).Tables[0].Rows[0]["mojavez_tashalol_masjed"].ToString());
				this.comboBoxEx2.SelectedValue = Convert.ToInt32(this.db_class.Get_tashakol_masjed_idtashakol_masjed(pablic_moteghayer.id_tashakol_masjed).Tables[0].Rows[0]["v_tashalol_masjed"].ToString());
				this.textBoxX12.Text = this.db_class.Get_tashakol_masjed_idtashakol_masjed(pablic_moteghayer.id_tashakol_masjed).Tables[0].Rows[0]["name_tashalol_masjed"].ToString();
			}
			else
			{
				// New-record state: first item of each list, empty name and empty id.
				this.comboBoxEx1.SelectedIndex = 0;
				this.comboBoxEx2.SelectedIndex = 0;
				this.textBoxX12.Text = "";
				this.labelX1.Text = "";
				this.comboBoxEx1.Focus();
			}
		}

		private void buttonX11_Click(object sender, EventArgs e)
		{
			// Same reset as the new branch of Shown; clearing labelX1 makes the next save insert.
			this.comboBoxEx1.SelectedIndex = 0;
			this.comboBoxEx2.SelectedIndex = 0;
			this.textBoxX12.Text = "";
			this.labelX1.Text = "";
			this.comboBoxEx1.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panelEx1 = new PanelEx();
			this.panelEx2 = new PanelEx();
			this.textBoxX12 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX4 = new LabelX();
			this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.labelX8 = new LabelX();
			this.labelX10 = new LabelX();
			this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.panelEx3 = new PanelEx();
			this.labelX1 = new LabelX();
			this.buttonX1 = new ButtonX();
			this.buttonX7 = new ButtonX();
			this.buttonX11 = new ButtonX();
			this.panelEx1.SuspendLayout();
			this.panelEx2.SuspendLayout();
			this.panelEx3.SuspendLayout();
			base.SuspendLayout();
			this.panelEx1.CanvasColor = SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.panelEx1.Controls.Add(this.panelEx2);
			this.panelEx1.Controls.Add(this.panelEx3);
			this.panelEx1.DisabledBackColor = Color.Empty;
			this.panelEx1.Location = new Point(7, 4);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new Size(818, 255);
			this.panelEx1.Style.Alignment = StringAlignment.Center;
			this.panelEx1.Style.BackColor1.Color = Color.FromArgb(255, 224, 192);
			this.panelEx1.Style.BackColor2.Color = Color.FromArgb(255, 192, 255);
			this.panelEx1.Style.Border = eBorderType.DashedLine;
			this.panelEx1.Style.BorderColor.Color = Color.Maroon;
			this.panelEx1.Style.BorderWidth = 2;
			this.panelEx1.Style.CornerDiameter = 20;
			this.panelEx1.Style.CornerType = eCornerType.Rounded;
			this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.StyleMouseDown.BorderColor.Color = Color.Maroon;
			this.panelEx1.StyleMouseDown.BorderWidth = 2;
			this.panelEx1.StyleMouseOver.Border = eBorderType.SingleLine;
			this.panelEx1.StyleMouseOver.BorderColor.Color = Color.Maroon;
			this.panelEx1.StyleMouseOver.BorderWidth = 2;
			this.panelEx1.TabIndex = 16;
			this.panelEx1.Text = " ";
			this.panelEx2.CanvasColor = SystemColors.Control;
			this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.panelEx2.Controls.Add(this.textBoxX12);
			this.panelEx2.Controls.Add(this.labelX4);
			this.panelEx2.Controls.Add(this.comboBoxEx1);
			this.panelEx2.Controls.Add(this.labelX8);
			this.panelEx2.Controls.Add(this.labelX10);
			this.panelEx2.Controls.Add(this.comboBoxEx2);
			this.panelEx2.DisabledBackColor = Color.Empty;
			this.panelEx2.Location = new Point(13, 85);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new Size(784, 136);
			this.panelEx2.Style.Alignment = StringAlignment.Center;
			this.panelEx2.Style.BackColor1.Color = Color.FromArgb(255, 128, 255);
			this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.BarBackground;
			this.panelEx2.Style.Border = eBorderType.SingleLine;
			this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 28;
			this.panelEx2.Text = " ";
			this.textBoxX12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.textBoxX12.Border.BorderBottom = eStyleBorderType.Solid;
			this.textBoxX12.Border.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.textBoxX12.Border.BorderLeft = eStyleBorderType.Solid;
			this.textBoxX12.Border.BorderRight = eStyleBorderType.Solid;
			this.textBoxX12.Border.BorderTop = eStyleBorderType.Solid;
			this.textBoxX12.Border.Class = "TextBoxBorder";
			this.textBoxX12.Border.CornerType = eCornerType.Square;
			this.textBoxX12.Font = new Font("B Titr", 10f, FontStyle.Bold);
			this.textBoxX12.Location = new Point(36, 61);
			this.textBoxX12.Name = "textBoxX12";
			this.textBoxX12.PreventEnterBeep = true;
			this.textBoxX12.RightToLeft = RightToLeft.Yes;
			this.textBoxX12.Size = new Size(558, 37);
			this.textBoxX12.TabIndex = 73;
			this.labelX4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.labelX4.BackColor = Color.Transparent;
			this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX4.Font = new Font("B Titr", 10f, FontStyle.Bold);
			this.labelX4.ForeColor = Color.Black;
			this.labelX4.Location = new Point(600, 59);
			this.labelX4.Name = "labelX4";
			this.labelX4.RightToLeft = RightToLeft.No;
			this.labelX4.Size = new Size(153, 34);
			this.labelX4.TabIndex = 74;
			this.labelX4.Text = "نام تشکل";
			this.comboBoxEx1.DisplayMember = "Text";
			this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxEx1.Font = new Font("B Titr", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.comboBoxEx1.FormattingEnabled = true;
			this.comboBoxEx1.ItemHeight = 32;
			this.comboBoxEx1.Location = new Point(393, 15);
			this.comboBoxEx1.Name = "comboBoxEx1";
			this.comboBoxEx1.RightToLeft = RightToLeft.Yes;
			this.comboBoxEx1.Size = new Size(201, 38);
			this.comboBoxEx1.Style = eDotNetBarStyle.StyleManagerControlled;
			this.comboBoxEx1.TabIndex = 17;
			this.labelX8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX8.Font = new Font("B Titr", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.labelX8.ForeColor = Color.Black;
			this.labelX8.Location = new Point(600, 14);
			this.labelX8.Name = "labelX8";
			this.labelX8.RightToLeft = RightToLeft.No;
			this.labelX8.Size = new Size(164, 37);
			this.labelX8.TabIndex = 18;
			this.labelX8.Text = "وضعیت مجوز";
			this.labelX10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX10.Font = new Font("B Titr", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.labelX10.ForeColor = Color.Black;
			this.labelX10.Location = new Point(237, 15);
			this.labelX10.Name = "labelX10";
			this.labelX10.RightToLeft = RightToLeft.No;
			this.labelX10.Size = new Size(118, 37);
			this.labelX10.TabIndex = 20;
			this.labelX10.Text = "وضعیت فعالیت";
			this.comboBoxEx2.DisplayMember = "Text";
			this.comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxEx2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxEx2.Font = new Font("B Titr", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.comboBoxEx2.FormattingEnabled = true;
			this.comboBoxEx2.ItemHeight = 32;
			this.comboBoxEx2.Location = new Point(36, 14);
			this.comboBoxEx2.Name = "comboBoxEx2";
			this.comboBoxEx2.RightToLeft = RightToLeft.Yes;
			this.comboBoxEx2.Size = new Size(195, 38);
			this.comboBoxEx2.Style = eDotNetBarStyle.StyleManagerControlled;
			this.comboBoxEx2.TabIndex = 19;
			this.panelEx3.CanvasColor = SystemColors.Control;
			this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.panelEx3.Controls.Add(this.labelX1);
			this.panelEx3.Controls.Add(this.buttonX1);
			this.panelEx3.Controls.Add(this.buttonX7);
			this.panelEx3.Controls.Add(this.buttonX11);
			this.panelEx3.DisabledBackColor = Color.Empty;
			this.panelEx3.Location = new Point(13, 15);
			this.panelEx3.Name = "panelEx3";
			this.panelEx3.Size = new Size(784, 54);
			this.panelEx3.Style.Alignment = StringAlignment.Center;
			this.panelEx3.Style.BackColor1.Color = Color.FromArgb(255, 128, 255);
			this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.BarBackground;
			this.panelEx3.Style.Border = eBorderType.SingleLine;
			this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
			this.panelEx3.Style.GradientAngle = 90;
			this.panelEx3.TabIndex = 24;
			this.panelEx3.Text = " ";
			this.labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX1.Font = new Font("B Titr", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.labelX1.ForeColor = Color.Black;
			this.labelX1.Location = new Point(310, 9);
			this.labelX1.Name = "labelX1";
			this.labelX1.RightToLeft = RightToLeft.No;
			this.labelX1.Size = new Size(164, 37);
			this.labelX1.TabIndex = 19;
			this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonX1.ColorTable = eButtonColor.Yellow;
			this.buttonX1.Font = new Font("B Titr", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.buttonX1.Location = new Point(497, 11);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Shape = new RoundRectangleShapeDescriptor(10);
			this.buttonX1.Size = new Size(88, 34);
			this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX1.TabIndex = 8;
			this.buttonX1.Text = "بازگشت";
			this.buttonX1.Click += this.buttonX1_Click;
			this.buttonX7.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonX7.ColorTable = eButtonColor.Yellow;
			this.buttonX7.Font = new Font("B Titr", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.buttonX7.Location = new Point(591, 11);
			this.buttonX7.Name = "buttonX7";
			this.buttonX7.Shape = new RoundRectangleShapeDescriptor(10);
			this.buttonX7.Size = new Size(88, 34);
			this.buttonX7.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX7.TabIndex = 7;
			this.buttonX7.Text = "ثبت";
			this.buttonX7.Click += this.buttonX7_Click;
			this.buttonX11.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonX11.ColorTable = eButtonColor.Yellow;
			this.buttonX11.Font = new Font("B Titr", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.buttonX11.Location = new Point(685, 11);
			this.buttonX11.Name = "buttonX11";
			this.buttonX11.Shape = new RoundRectangleShapeDescriptor(10);
			this.buttonX11.Size = new Size(88, 34);
			this.buttonX11.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX11.TabIndex = 5;
			this.buttonX11.Text = "جدید";
			this.buttonX11.Click += this.buttonX11_Click;
			base.AutoScaleDimensions = new SizeF(15f, 30f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Blue;
			base.ClientSize = new Size(832, 263);
			this.Controls.Add(this.panelEx1);
			this.Font = new Font("B Titr", 10.2f, FontStyle.Bold);
			base.FormBorderStyle = FormBorderStyle.None;
			this.Margin = new Padding(6, 6, 6, 6);
			base.Name = "tashako_masjed";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "tashako_masjed";
			base.Shown += this.tashako_masjed_Shown;
			this.panelEx1.ResumeLayout(false);
			this.panelEx2.ResumeLayout(false);
			this.panelEx3.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
