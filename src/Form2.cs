/*
 * Logs the user in and then serves as the program's menu. The constructor stores the configured
 * connection string in the shared pablic_moteghayer.con. The login button looks up the typed name
 * and password through db_karbar. On a match it copies the user's row into pablic_moteghayer and
 * swaps the login panel for the menu panel. Each menu button there opens another window.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace teltazo
{
    /// <summary>
    /// The first window: the login, then the menu of the program's screens. Closing it ends the
    /// program.
    /// </summary>
    public class Form2 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private TextBoxX textBoxX1;
        private TextBoxX textBoxX2;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ButtonX buttonX8;
        private ButtonX buttonX7;
        private ButtonX buttonX6;
        private ButtonX buttonX5;
        private ButtonX buttonX4;
        private ButtonX buttonX3;

        DB_karbar db_karbar = new DB_karbar();

        public Form2()
        {
            InitializeComponent();
            // Throws NullReferenceException if the config file has no "teltazo" connection string.
            // The constructor runs before any button can be pressed, so the value is in place
            // before the first lookup.
            pablic_moteghayer.con = ConfigurationManager.ConnectionStrings["teltazo"].ConnectionString;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Both boxes must be filled. buttonX1 is also the form's AcceptButton, so pressing
            // Enter runs this same check.
            if (textBoxX1.Text == "" || textBoxX2.Text == "")
            {
                MessageBox.Show("نام کاربری و رمز عبور را وارد کنید");
                textBoxX1.Focus();
                return;
            }
            DataTable karbar = db_karbar.Get_kod_vorod_T_karbar(textBoxX1.Text, textBoxX2.Text).Tables[0];
            // No matching row means a wrong name or password. Only the password box is cleared, so
            // the user keeps the name and retypes the password.
            if (karbar.Rows.Count == 0)
            {
                MessageBox.Show("نام کاربری یا رمز عبور اشتباه است");
                textBoxX2.Text = "";
                textBoxX2.Focus();
                return;
            }
            // Only the first row is used if more than one matches. Each column goes through
            // ToString, so a null becomes an empty string and Convert.ToInt32 then throws
            // FormatException.
            DataRow row = karbar.Rows[0];
            pablic_moteghayer.id_karbar = Convert.ToInt32(row["id_karbar"].ToString());
            pablic_moteghayer.name_karbar = row["name_karbar"].ToString();
            pablic_moteghayer.id_markaz_hazeneh = Convert.ToInt32(row["id_markaz_hazeneh"].ToString());
            pablic_moteghayer.no_karbar_masjedmehvari = Convert.ToInt32(row["v_masjedmehvari"].ToString());
            pablic_moteghayer.t_report = Convert.ToInt32(row["t_report"].ToString());
            labelX3.Text = pablic_moteghayer.name_karbar;
            // panelEx3 starts hidden, so the menu is reachable only after this swap.
            panelEx2.Visible = false;
            panelEx3.Visible = true;
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Each click makes a new, non-modal window, so clicking twice opens two copies.
            new sazeman.vahed().Show();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            new folder_vahed.t_all().Show();
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            new masjed.masjed_all().Show();
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            new masjed.khadamat_all().Show();
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            new masjed.list_khadamat.list_all_khadamat().Show();
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            new eftari.amat_eftari().Show();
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

        private void InitializeComponent()
        {
            this.panelEx1 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.panelEx3 = new PanelEx();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.textBoxX2 = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.buttonX8 = new ButtonX();
            this.buttonX7 = new ButtonX();
            this.buttonX6 = new ButtonX();
            this.buttonX5 = new ButtonX();
            this.buttonX4 = new ButtonX();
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
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(600, 500);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(128, 128, 255);
            this.panelEx1.Style.BackColor2.Color = Color.FromArgb(128, 128, 255);
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = Color.FromArgb(192, 0, 0);
            this.panelEx1.Style.BorderWidth = 5;
            this.panelEx1.Style.CornerDiameter = 20;
            this.panelEx1.Style.CornerType = eCornerType.Rounded;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.BackColor = Color.FromArgb(128, 128, 255);
            this.panelEx1.TabIndex = 0;
            // 
            // panelEx2: the login
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.textBoxX1);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.textBoxX2);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(50, 60);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(500, 250);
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
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(330, 30);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = RightToLeft.Yes;
            this.labelX1.Size = new Size(140, 37);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "نام کاربری";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.Location = new Point(40, 30);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.RightToLeft = RightToLeft.Yes;
            this.textBoxX1.Size = new Size(280, 37);
            this.textBoxX1.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(330, 90);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = RightToLeft.Yes;
            this.labelX2.Size = new Size(140, 37);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "رمز عبور";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.Location = new Point(40, 90);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.PreventEnterBeep = true;
            this.textBoxX2.RightToLeft = RightToLeft.Yes;
            this.textBoxX2.Size = new Size(280, 37);
            this.textBoxX2.TabIndex = 1;
            this.textBoxX2.UseSystemPasswordChar = true;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = eButtonColor.BlueOrb;
            this.buttonX1.Location = new Point(40, 160);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX1.Size = new Size(280, 44);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "ورود";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // panelEx3: the menu, shown once the user has logged in
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.buttonX8);
            this.panelEx3.Controls.Add(this.buttonX7);
            this.panelEx3.Controls.Add(this.buttonX6);
            this.panelEx3.Controls.Add(this.buttonX5);
            this.panelEx3.Controls.Add(this.buttonX4);
            this.panelEx3.Controls.Add(this.buttonX3);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Location = new Point(50, 20);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(500, 400);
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
            this.panelEx3.Visible = false;
            // 
            // labelX3: the user's name
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(20, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = RightToLeft.Yes;
            this.labelX3.Size = new Size(460, 37);
            this.labelX3.TabIndex = 20;
            this.labelX3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonX3
            // 
            this.buttonX3.ColorTable = eButtonColor.BlueOrb;
            this.buttonX3.Location = new Point(100, 55);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX3.Size = new Size(300, 46);
            this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 0;
            this.buttonX3.Text = "واحدهای سازمانی";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.ColorTable = eButtonColor.BlueOrb;
            this.buttonX4.Location = new Point(100, 107);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX4.Size = new Size(300, 46);
            this.buttonX4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 1;
            this.buttonX4.Text = "تشکل‌ها";
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.ColorTable = eButtonColor.BlueOrb;
            this.buttonX5.Location = new Point(100, 159);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX5.Size = new Size(300, 46);
            this.buttonX5.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 2;
            this.buttonX5.Text = "مساجد";
            this.buttonX5.Click += new EventHandler(this.buttonX5_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.ColorTable = eButtonColor.BlueOrb;
            this.buttonX6.Location = new Point(100, 211);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX6.Size = new Size(300, 46);
            this.buttonX6.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 3;
            this.buttonX6.Text = "خدمات";
            this.buttonX6.Click += new EventHandler(this.buttonX6_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.ColorTable = eButtonColor.BlueOrb;
            this.buttonX7.Location = new Point(100, 263);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX7.Size = new Size(300, 46);
            this.buttonX7.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 4;
            this.buttonX7.Text = "لیست خدمات";
            this.buttonX7.Click += new EventHandler(this.buttonX7_Click);
            // 
            // buttonX8
            // 
            this.buttonX8.ColorTable = eButtonColor.BlueOrb;
            this.buttonX8.Location = new Point(100, 315);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX8.Size = new Size(300, 46);
            this.buttonX8.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 5;
            this.buttonX8.Text = "آمار افطاری";
            this.buttonX8.Click += new EventHandler(this.buttonX8_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(50, 435);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new RoundRectangleShapeDescriptor(10);
            this.buttonX2.Size = new Size(101, 44);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "خروج";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // Form2
            // 
            this.AcceptButton = this.buttonX1;
            this.AutoScaleDimensions = new SizeF(15F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 500);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("B Titr", 10.2F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ورود";
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
