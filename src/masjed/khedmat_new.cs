/*
 * Form that creates, edits and deletes one service record. When the form is shown, it fills five
 * drop-down lists from the database. It then either clears the inputs for a new record, when
 * pablic_moteghayer.id_khadamat is 0, or loads that record's values. The text of labelX1 holds the
 * current record id: empty means no stored record, so save inserts and delete does nothing;
 * otherwise save updates that id and delete removes it. After a successful save or delete it calls
 * refresh_khedmat on the form held in opener.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace teltazo.masjed
{
    /// <summary>
    /// كلاس فرم ثبت و ويرايش خدمات
    /// </summary>
    public class khedmat_new : Form
    {
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX12;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx5;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Backing field of the opener property; it stays null until the opening form assigns it.
        /// </summary>
        khadamat_all opener_form = null;
         /// <summary>
         /// One data-access instance serves every lookup, insert, update and delete this form
         /// makes.
         /// </summary>
         DB_masjed db_class = new DB_masjed();
        private System.ComponentModel.IContainer components = null;
         public khedmat_new()
        {
            this.InitializeComponent();
        }
        public khadamat_all opener
        {
            set
            {
                this.opener_form = value;
            }
            get
            {
                return this.opener_form;
            }
        }
        /// <summary>
        /// بازکردن نوع ارائه خدمات
        /// </summary>
        private void v_erae_khedmat()
        {
            // Each list loader binds the first table returned for a group id and shows name_public
            // while keeping id_chid_public as the value. The saving code then reads that value
            // back through SelectedValue.
            comboBoxEx1.DataSource = db_class.Get_All_grupe_public(4000).Tables[0];
            comboBoxEx1.DisplayMember = "name_public";
            comboBoxEx1.ValueMember = "id_chid_public";
        }
        /// <summary>
        /// بازکردن نوع خدمات
        /// </summary>
        private void v_khedmat()
        {
            comboBoxEx3.DataSource = db_class.Get_All_grupe_public(4001).Tables[0];
            comboBoxEx3.DisplayMember = "name_public";
            comboBoxEx3.ValueMember = "id_chid_public";

        }
        /// <summary>
        /// بازکردن کارگروه
        /// </summary>
        private void v_kargeoh()
        {
            comboBoxEx2.DataSource = db_class.Get_All_grupe_public(4002).Tables[0];
            comboBoxEx2.DisplayMember = "name_public";
            comboBoxEx2.ValueMember = "id_chid_public";
        }
        /// <summary>
        /// باز کردن وضعیت 
        /// </summary>
        private void vazeyat()
        {
            // Same binding pattern as the other group lists, but with group id 4; this list feeds
            // the field stored as vazeyat.
            comboBoxEx4.DataSource = db_class.Get_All_grupe_public(4).Tables[0];
            comboBoxEx4.DisplayMember = "name_public";
            comboBoxEx4.ValueMember = "id_chid_public";
        }
        /// <summary>
        /// بازکردن ناظر
        /// </summary>
        private void com_nazer()
        {
            // Creates a separate user-data object only for this lookup. Here the value member is
            // id_nazer rather than id_chid_public.
            DB_karbar db_class_nazer= new DB_karbar();
            comboBoxEx5.DataSource = db_class_nazer.Get_nazer().Tables[0];

            comboBoxEx5.DisplayMember = "name_nazer";
            comboBoxEx5.ValueMember = "id_nazer";
        }
        /// <summary>
        /// Puts the form into new-record state. Clearing labelX1 is what makes the next save insert
        /// instead of update.
        /// </summary>
        void new_re()
        {
            labelX1.Text = "";
            textBoxX1.Text = ""; 
            textBoxX12.Text = "";
            textBoxX10.Text = "";
            textBoxX4.Text = ""; 
            textBoxX3.Text = ""; 
            textBoxX2.Text = ""; 
            // Setting index 0 requires each list to be bound with at least one row first, so this
            // must run after the loaders in the Shown handler.
            comboBoxEx1.SelectedIndex = 0;
            comboBoxEx2.SelectedIndex = 0;
            comboBoxEx3.SelectedIndex = 0;
            comboBoxEx4.SelectedIndex = 0;
            comboBoxEx5.SelectedIndex = 0;
            textBoxX12.Focus(); 
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void khedmat_new_Shown(object sender, EventArgs e)
        {
            // All lists are bound before either branch below, because both new_re and the
            // SelectedValue assignments choose among bound rows.
            com_nazer();
            v_kargeoh();
            v_khedmat();
            v_erae_khedmat();
            vazeyat();
            if (pablic_moteghayer.id_khadamat == 0)
            {
                new_re();
            }
            else
            {
                // Showing the id in labelX1 switches save to the update branch and enables delete
                // for this record.
                labelX1.Text = pablic_moteghayer.id_khadamat.ToString();
                // Each field re-runs the lookup and reads row 0 of the first table; a missing row
                // makes Rows[0] throw. Stored ids pass through string to int so they match the int
                // values bound as ValueMember.
                comboBoxEx1.SelectedValue = Convert.ToInt32(db_class.Get_T_khadamat_id_khadamat(pablic_moteghayer.id_khadamat).Tables[0].Rows[0]["no_erae"].ToString());
                comboBoxEx2.SelectedValue = Convert.ToInt32(db_class.Get_T_khadamat_id_khadamat(pablic_moteghayer.id_khadamat).Tables[0].Rows[0]["kargroh"].ToString());
                comboBoxEx3.SelectedValue = Convert.ToInt32(db_class.Get_T_khadamat_id_khadamat(pablic_moteghayer.id_khadamat).Tables[0].Rows[0]["no_khedmat"].ToString());
                comboBoxEx4.SelectedValue = Convert.ToInt32(db_class.Get_T_khadamat_id_khadamat(pablic_moteghayer.id_khadamat).Tables[0].Rows[0]["vazeyat"].ToString());
                comboBoxEx5.SelectedValue = Convert.ToInt32(db_class.Get_T_khadamat_id_khadamat(pablic_moteghayer.id_khadamat).Tables[0].Rows[0]["nazer_ejraey"].ToString());
                textBoxX12.Text = db_class.Get_T_khadamat_id_khadamat(pablic_moteghayer.id_khadamat).Tables[0].Rows[0]
                ["kodeng"].ToString();
                          textBoxX10.Text = db_class.Get_T_khadamat_id_khadamat(pablic_moteghayer.id_khadamat).Tables[0].Rows[0]
            ["name"].ToString();
                       textBoxX1.Text = db_class.Get_T_khadamat_id_khadamat(pablic_moteghayer.id_khadamat).Tables[0].Rows[0]
            ["vahed"].ToString();
                       textBoxX2.Text = db_class.Get_T_khadamat_id_khadamat(pablic_moteghayer.id_khadamat).Tables[0].Rows[0]
            ["hadeaghal"].ToString();
                       textBoxX3.Text = db_class.Get_T_khadamat_id_khadamat(pablic_moteghayer.id_khadamat).Tables[0].Rows[0]
            ["hadeaksar"].ToString();
                       textBoxX4.Text = db_class.Get_T_khadamat_id_khadamat(pablic_moteghayer.id_khadamat).Tables[0].Rows[0]
            ["tozehat"].ToString();
     
            }
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the offending input.
        /// Only emptiness is checked for the text fields, and comboBoxEx2 has no zero check.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            if(textBoxX12.Text=="")
            {
                 MessageBox.Show("    کدینگ مشخص نیست ");
                 textBoxX12.Focus();
                
                return ;
            }
            if(textBoxX10.Text=="")
            {
                MessageBox.Show("    نام خدمت مشخص نیست ");
                textBoxX10.Focus();
                
                return ;
            }
            // A selected value of 0 counts as no choice. Example: if the first bound row carries
            // id 0, the state left by new_re fails here until the user picks another row.
            if(Convert.ToInt32(comboBoxEx1.SelectedValue.ToString())==0)
            {
                MessageBox.Show("نوع ارائه خدمت مشخص نیست ");
                comboBoxEx1.Focus();
                
                return ;
            }
            if(Convert.ToInt32(comboBoxEx3.SelectedValue.ToString())==0)
            {
                MessageBox.Show("نوع  خدمت مشخص نیست ");
                comboBoxEx3.Focus();
                
                return ;
            }

            if(textBoxX1.Text=="")
            {
                MessageBox.Show("    واحد خدمت مشخص نیست ");
                textBoxX1.Focus();
                return ;
            }
            if(textBoxX2.Text=="")
            {
                MessageBox.Show("    حداقل مبلغ واحد خدمت مشخص نیست ");
                textBoxX2.Focus();
                return ;
            }
            if(textBoxX3.Text=="")
            {
                MessageBox.Show("    حداکثر مبلغ واحد خدمت مشخص نیست ");
                textBoxX3.Focus();
                return ;
            }
         
            if(Convert.ToInt32(comboBoxEx4.SelectedValue.ToString())==0)
            {
                MessageBox.Show("وضعیت  خدمت مشخص نیست ");
                comboBoxEx4.Focus();
                return ;
            }
            if (Convert.ToInt32(comboBoxEx5.SelectedValue.ToString()) == 0)
            {
                MessageBox.Show("  ناظر اجرائی مشخص نیست ");
                comboBoxEx5.Focus();
                return;
            }

        
            // Empty id means the record is not stored yet, so insert it; otherwise fall through to
            // the update below.
            if(labelX1.Text == "")
             {
                 // The value returned by the insert is written into labelX1. Another click on save
                 // then updates this new record rather than inserting a duplicate.
                 labelX1.Text = db_class.Insert_khadamat(
                textBoxX12.Text,
                textBoxX10.Text,
                 Convert.ToInt32(comboBoxEx1.SelectedValue.ToString()),
                 Convert.ToInt32(comboBoxEx3.SelectedValue.ToString()),
                 Convert.ToInt32(comboBoxEx2.SelectedValue.ToString()),
                 textBoxX1.Text,
                 textBoxX2.Text,
                 textBoxX3.Text,
                 Convert.ToInt32(comboBoxEx4.SelectedValue.ToString()),
                 textBoxX4.Text,
                 Convert.ToInt32(comboBoxEx5.SelectedValue.ToString())
                ).ToString();
                // opener must be set by the form that opens this one before any save or delete, or
                // this call throws.
                opener.refresh_khedmat();
                MessageBox.Show("یک رکورد اضافه شد");
                return ;
            }
            // Update takes the id from labelX1 first, then the same values in the same order as
            // the insert call.
            db_class.aup_khadamat(
                 Convert.ToInt32(labelX1.Text),
                textBoxX12.Text,
                textBoxX10.Text,
                Convert.ToInt32(comboBoxEx1.SelectedValue.ToString()),
                 Convert.ToInt32(comboBoxEx3.SelectedValue.ToString()),
                 Convert.ToInt32(comboBoxEx2.SelectedValue.ToString()),
                  textBoxX1.Text,
                 textBoxX2.Text,
                 textBoxX3.Text,
                 Convert.ToInt32(comboBoxEx4.SelectedValue.ToString()),
                 textBoxX4.Text,
                 Convert.ToInt32(comboBoxEx5.SelectedValue.ToString()));
            // Unlike the insert branch, this one does not return early; the method simply ends
            // after the message.
            opener.refresh_khedmat();
              MessageBox.Show("یک رکورد ویرایش شد");

        }

        private void buttonX11_Click(object sender, EventArgs e)
        {
            new_re();
        }

        /// <summary>
        /// Wired to the KeyDown of most inputs, so Enter moves focus to the next control in tab
        /// order, like Tab.
        /// </summary>
        private void textBoxX12_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{TAB}");
        }

        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {

        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // With no stored record there is nothing to delete, so the button does nothing.
            if (labelX1.Text == "") return;
            //بازکردن خدمات مساجد
            int sum_khedmat_masjed = db_class.Get_T_khedmat_masjed_id_khedmat(Convert.ToInt32(labelX1.Text)).Tables[0].Rows.Count;
            if (sum_khedmat_masjed>0)
            {
                MessageBox.Show("تعداد " + sum_khedmat_masjed.ToString() +"مسجد این ردیف انخاب کردن امکان حذف وجود ندارد");
                return;
            }
             
            // The delete happens only after the user confirms; answering No leaves the record and
            // form untouched.
            if (MessageBox.Show("آیا این رکورد حذف شود؟ ", "توجه",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No) return;
  
            db_class.delete_khedmat(Convert.ToInt32(labelX1.Text));
            opener.refresh_khedmat();
            // After deleting, the form returns to new-record state, so labelX1 no longer names the
            // removed id.
            new_re();

        }
      
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the components container, which can be null when no
            // component was added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the control tree of three nested panels and sets the layout. It also wires the
        /// Shown handler, the four button handlers and the shared Enter-key handler. The
        /// DisplayMember values of "Text" set here are replaced when the loaders bind the lists.
        /// </summary>
        private void InitializeComponent()
        {
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            comboBoxEx5 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX11 = new DevComponents.DotNetBar.LabelX();
            comboBoxEx4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX8 = new DevComponents.DotNetBar.LabelX();
            textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX10 = new DevComponents.DotNetBar.LabelX();
            comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX7 = new DevComponents.DotNetBar.LabelX();
            comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX9 = new DevComponents.DotNetBar.LabelX();
            textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX5 = new DevComponents.DotNetBar.LabelX();
            textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            textBoxX10 = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX34 = new DevComponents.DotNetBar.LabelX();
            textBoxX12 = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            panelEx3 = new DevComponents.DotNetBar.PanelEx();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            buttonX7 = new DevComponents.DotNetBar.ButtonX();
            buttonX11 = new DevComponents.DotNetBar.ButtonX();
            panelEx1.SuspendLayout();
            panelEx2.SuspendLayout();
            panelEx3.SuspendLayout();
            this.SuspendLayout();
            // panelEx1
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(panelEx2);
            panelEx1.Controls.Add(panelEx3);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx1.Location = new System.Drawing.Point(12, 15);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(878, 372);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.Color = System.Drawing.Color.LightGreen;
            panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(192, 192, 0);
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            panelEx1.Style.BorderColor.Color = System.Drawing.Color.Maroon;
            panelEx1.Style.BorderWidth = 2;
            panelEx1.Style.CornerDiameter = 20;
            panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.StyleMouseDown.BorderColor.Color = System.Drawing.Color.Maroon;
            panelEx1.StyleMouseDown.BorderWidth = 2;
            panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.StyleMouseOver.BorderColor.Color = System.Drawing.Color.Maroon;
            panelEx1.StyleMouseOver.BorderWidth = 2;
            panelEx1.TabIndex = 16;
            panelEx1.Text = " ";
            // panelEx2
            panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx2.Controls.Add(comboBoxEx5);
            panelEx2.Controls.Add(labelX11);
            panelEx2.Controls.Add(comboBoxEx4);
            panelEx2.Controls.Add(labelX8);
            panelEx2.Controls.Add(textBoxX4);
            panelEx2.Controls.Add(labelX10);
            panelEx2.Controls.Add(comboBoxEx3);
            panelEx2.Controls.Add(labelX6);
            panelEx2.Controls.Add(comboBoxEx2);
            panelEx2.Controls.Add(labelX7);
            panelEx2.Controls.Add(comboBoxEx1);
            panelEx2.Controls.Add(labelX9);
            panelEx2.Controls.Add(textBoxX3);
            panelEx2.Controls.Add(labelX5);
            panelEx2.Controls.Add(textBoxX2);
            panelEx2.Controls.Add(labelX3);
            panelEx2.Controls.Add(textBoxX1);
            panelEx2.Controls.Add(labelX2);
            panelEx2.Controls.Add(textBoxX10);
            panelEx2.Controls.Add(labelX34);
            panelEx2.Controls.Add(textBoxX12);
            panelEx2.Controls.Add(labelX4);
            panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx2.Location = new System.Drawing.Point(13, 78);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new System.Drawing.Size(850, 284);
            panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 128, 255);
            panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemSelectedBackground;
            panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemSelectedBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 0;
            panelEx2.Text = " ";
            // comboBoxEx5
            comboBoxEx5.DisplayMember = "Text";
            comboBoxEx5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxEx5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEx5.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBoxEx5.FormattingEnabled = true;
            comboBoxEx5.ItemHeight = 29;
            comboBoxEx5.Location = new System.Drawing.Point(443, 239);
            comboBoxEx5.Name = "comboBoxEx5";
            comboBoxEx5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            comboBoxEx5.Size = new System.Drawing.Size(250, 35);
            comboBoxEx5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            comboBoxEx5.TabIndex = 118;
            // labelX11
            labelX11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX11.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX11.ForeColor = System.Drawing.Color.Black;
            labelX11.Location = new System.Drawing.Point(699, 242);
            labelX11.Name = "labelX11";
            labelX11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX11.Size = new System.Drawing.Size(92, 32);
            labelX11.TabIndex = 119;
            labelX11.Text = "ناظر اجرائی";
            // comboBoxEx4
            comboBoxEx4.DisplayMember = "Text";
            comboBoxEx4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxEx4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEx4.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBoxEx4.FormattingEnabled = true;
            comboBoxEx4.ItemHeight = 29;
            comboBoxEx4.Location = new System.Drawing.Point(443, 195);
            comboBoxEx4.Name = "comboBoxEx4";
            comboBoxEx4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            comboBoxEx4.Size = new System.Drawing.Size(250, 35);
            comboBoxEx4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            comboBoxEx4.TabIndex = 8;
            comboBoxEx4.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxX12_KeyDown);
            // labelX8
            labelX8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX8.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX8.ForeColor = System.Drawing.Color.Black;
            labelX8.Location = new System.Drawing.Point(699, 198);
            labelX8.Name = "labelX8";
            labelX8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX8.Size = new System.Drawing.Size(92, 32);
            labelX8.TabIndex = 117;
            labelX8.Text = "وضعیت";
            // textBoxX4
            textBoxX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textBoxX4.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX4.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            textBoxX4.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX4.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX4.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX4.Border.Class = "TextBoxBorder";
            textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX4.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBoxX4.Location = new System.Drawing.Point(30, 196);
            textBoxX4.Name = "textBoxX4";
            textBoxX4.PreventEnterBeep = true;
            textBoxX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            textBoxX4.Size = new System.Drawing.Size(253, 34);
            textBoxX4.TabIndex = 9;
            textBoxX4.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxX12_KeyDown);
            // labelX10
            labelX10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX10.BackColor = System.Drawing.Color.Transparent;
            labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX10.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX10.ForeColor = System.Drawing.Color.Black;
            labelX10.Location = new System.Drawing.Point(290, 199);
            labelX10.Name = "labelX10";
            labelX10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX10.Size = new System.Drawing.Size(73, 34);
            labelX10.TabIndex = 115;
            labelX10.Text = "توضیحات";
            // comboBoxEx3
            comboBoxEx3.DisplayMember = "Text";
            comboBoxEx3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxEx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEx3.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBoxEx3.FormattingEnabled = true;
            comboBoxEx3.ItemHeight = 29;
            comboBoxEx3.Location = new System.Drawing.Point(30, 59);
            comboBoxEx3.Name = "comboBoxEx3";
            comboBoxEx3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            comboBoxEx3.Size = new System.Drawing.Size(253, 35);
            comboBoxEx3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            comboBoxEx3.TabIndex = 3;
            comboBoxEx3.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxX12_KeyDown);
            // labelX6
            labelX6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX6.ForeColor = System.Drawing.Color.Black;
            labelX6.Location = new System.Drawing.Point(290, 62);
            labelX6.Name = "labelX6";
            labelX6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX6.Size = new System.Drawing.Size(81, 36);
            labelX6.TabIndex = 113;
            labelX6.Text = "نوع خدمت";
            // comboBoxEx2
            comboBoxEx2.DisplayMember = "Text";
            comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEx2.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBoxEx2.FormattingEnabled = true;
            comboBoxEx2.ItemHeight = 29;
            comboBoxEx2.Location = new System.Drawing.Point(443, 106);
            comboBoxEx2.Name = "comboBoxEx2";
            comboBoxEx2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            comboBoxEx2.Size = new System.Drawing.Size(250, 35);
            comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            comboBoxEx2.TabIndex = 4;
            comboBoxEx2.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxX12_KeyDown);
            // labelX7
            labelX7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX7.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX7.ForeColor = System.Drawing.Color.Black;
            labelX7.Location = new System.Drawing.Point(699, 109);
            labelX7.Name = "labelX7";
            labelX7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX7.Size = new System.Drawing.Size(92, 32);
            labelX7.TabIndex = 111;
            labelX7.Text = "کارگروه";
            // comboBoxEx1
            comboBoxEx1.DisplayMember = "Text";
            comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEx1.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBoxEx1.FormattingEnabled = true;
            comboBoxEx1.ItemHeight = 29;
            comboBoxEx1.Location = new System.Drawing.Point(443, 59);
            comboBoxEx1.Name = "comboBoxEx1";
            comboBoxEx1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            comboBoxEx1.Size = new System.Drawing.Size(250, 35);
            comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            comboBoxEx1.TabIndex = 2;
            comboBoxEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxX12_KeyDown);
            // labelX9
            labelX9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX9.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX9.ForeColor = System.Drawing.Color.Black;
            labelX9.Location = new System.Drawing.Point(699, 60);
            labelX9.Name = "labelX9";
            labelX9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX9.Size = new System.Drawing.Size(140, 36);
            labelX9.TabIndex = 109;
            labelX9.Text = "نوع ارائه خدمت";
            // textBoxX3
            textBoxX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textBoxX3.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX3.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            textBoxX3.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX3.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX3.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX3.Border.Class = "TextBoxBorder";
            textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX3.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBoxX3.Location = new System.Drawing.Point(30, 153);
            textBoxX3.Name = "textBoxX3";
            textBoxX3.PreventEnterBeep = true;
            textBoxX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            textBoxX3.Size = new System.Drawing.Size(253, 34);
            textBoxX3.TabIndex = 7;
            textBoxX3.TextChanged += new System.EventHandler(textBoxX3_TextChanged);
            textBoxX3.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxX12_KeyDown);
            // labelX5
            labelX5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX5.BackColor = System.Drawing.Color.Transparent;
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX5.ForeColor = System.Drawing.Color.Black;
            labelX5.Location = new System.Drawing.Point(290, 156);
            labelX5.Name = "labelX5";
            labelX5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX5.Size = new System.Drawing.Size(143, 34);
            labelX5.TabIndex = 82;
            labelX5.Text = "حداکثرمبلغ واحد ریال";
            // textBoxX2
            textBoxX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textBoxX2.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX2.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            textBoxX2.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX2.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX2.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX2.Border.Class = "TextBoxBorder";
            textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX2.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBoxX2.Location = new System.Drawing.Point(443, 153);
            textBoxX2.Name = "textBoxX2";
            textBoxX2.PreventEnterBeep = true;
            textBoxX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            textBoxX2.Size = new System.Drawing.Size(250, 34);
            textBoxX2.TabIndex = 6;
            textBoxX2.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxX12_KeyDown);
            // labelX3
            labelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX3.BackColor = System.Drawing.Color.Transparent;
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX3.ForeColor = System.Drawing.Color.Black;
            labelX3.Location = new System.Drawing.Point(699, 154);
            labelX3.Name = "labelX3";
            labelX3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX3.Size = new System.Drawing.Size(145, 34);
            labelX3.TabIndex = 80;
            labelX3.Text = "حداقل مبلغ واحد ریال";
            // textBoxX1
            textBoxX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textBoxX1.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX1.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            textBoxX1.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX1.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX1.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX1.Border.Class = "TextBoxBorder";
            textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX1.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBoxX1.Location = new System.Drawing.Point(30, 107);
            textBoxX1.Name = "textBoxX1";
            textBoxX1.PreventEnterBeep = true;
            textBoxX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            textBoxX1.Size = new System.Drawing.Size(253, 34);
            textBoxX1.TabIndex = 5;
            textBoxX1.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxX12_KeyDown);
            // labelX2
            labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX2.BackColor = System.Drawing.Color.Transparent;
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX2.ForeColor = System.Drawing.Color.Black;
            labelX2.Location = new System.Drawing.Point(290, 110);
            labelX2.Name = "labelX2";
            labelX2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX2.Size = new System.Drawing.Size(73, 34);
            labelX2.TabIndex = 78;
            labelX2.Text = "واحد";
            // textBoxX10
            textBoxX10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textBoxX10.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX10.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            textBoxX10.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX10.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX10.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX10.Border.Class = "TextBoxBorder";
            textBoxX10.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX10.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBoxX10.Location = new System.Drawing.Point(30, 14);
            textBoxX10.Name = "textBoxX10";
            textBoxX10.PreventEnterBeep = true;
            textBoxX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            textBoxX10.Size = new System.Drawing.Size(253, 34);
            textBoxX10.TabIndex = 1;
            textBoxX10.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxX12_KeyDown);
            // labelX34
            labelX34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX34.BackColor = System.Drawing.Color.Transparent;
            labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX34.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX34.ForeColor = System.Drawing.Color.Black;
            labelX34.Location = new System.Drawing.Point(290, 17);
            labelX34.Name = "labelX34";
            labelX34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX34.Size = new System.Drawing.Size(88, 34);
            labelX34.TabIndex = 76;
            labelX34.Text = "نام خدمت";
            // textBoxX12
            textBoxX12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textBoxX12.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX12.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            textBoxX12.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX12.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX12.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            textBoxX12.Border.Class = "TextBoxBorder";
            textBoxX12.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX12.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            textBoxX12.Location = new System.Drawing.Point(443, 14);
            textBoxX12.Name = "textBoxX12";
            textBoxX12.PreventEnterBeep = true;
            textBoxX12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            textBoxX12.Size = new System.Drawing.Size(250, 34);
            textBoxX12.TabIndex = 0;
            textBoxX12.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxX12_KeyDown);
            // labelX4
            labelX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX4.BackColor = System.Drawing.Color.Transparent;
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX4.ForeColor = System.Drawing.Color.Black;
            labelX4.Location = new System.Drawing.Point(699, 15);
            labelX4.Name = "labelX4";
            labelX4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX4.Size = new System.Drawing.Size(132, 34);
            labelX4.TabIndex = 74;
            labelX4.Text = "کدینگ";
            // panelEx3
            panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx3.Controls.Add(buttonX2);
            panelEx3.Controls.Add(labelX1);
            panelEx3.Controls.Add(buttonX1);
            panelEx3.Controls.Add(buttonX7);
            panelEx3.Controls.Add(buttonX11);
            panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx3.Location = new System.Drawing.Point(13, 15);
            panelEx3.Name = "panelEx3";
            panelEx3.Size = new System.Drawing.Size(850, 54);
            panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 128, 255);
            panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemSelectedBackground;
            panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemSelectedBorder;
            panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            panelEx3.Style.GradientAngle = 90;
            panelEx3.TabIndex = 1;
            panelEx3.Text = " ";
            // buttonX2
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            buttonX2.Location = new System.Drawing.Point(563, 11);
            buttonX2.Name = "buttonX2";
            buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            buttonX2.Size = new System.Drawing.Size(88, 34);
            buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX2.TabIndex = 20;
            buttonX2.Text = "حذف";
            buttonX2.Click += new System.EventHandler(buttonX2_Click);
            // labelX1
            labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            labelX1.ForeColor = System.Drawing.Color.Black;
            labelX1.Location = new System.Drawing.Point(49, 8);
            labelX1.Name = "labelX1";
            labelX1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelX1.Size = new System.Drawing.Size(164, 37);
            labelX1.TabIndex = 19;
            // buttonX1
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            buttonX1.Location = new System.Drawing.Point(469, 11);
            buttonX1.Name = "buttonX1";
            buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            buttonX1.Size = new System.Drawing.Size(88, 34);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 8;
            buttonX1.Text = "بازگشت";
            buttonX1.Click += new System.EventHandler(buttonX1_Click);
            // buttonX7
            buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX7.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            buttonX7.Location = new System.Drawing.Point(657, 11);
            buttonX7.Name = "buttonX7";
            buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            buttonX7.Size = new System.Drawing.Size(88, 34);
            buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX7.TabIndex = 0;
            buttonX7.Text = "ثبت";
            buttonX7.Click += new System.EventHandler(buttonX7_Click);
            // buttonX11
            buttonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX11.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            buttonX11.Location = new System.Drawing.Point(751, 11);
            buttonX11.Name = "buttonX11";
            buttonX11.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
            buttonX11.Size = new System.Drawing.Size(88, 34);
            buttonX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX11.TabIndex = 5;
            buttonX11.Text = "جدید";
            buttonX11.Click += new System.EventHandler(buttonX11_Click);
            // khedmat_new
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 30F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(902, 399);
            Controls.Add(panelEx1);
            Font = new System.Drawing.Font("B Titr", 10.2F, System.Drawing.FontStyle.Bold);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(6);
            Name = "khedmat_new";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "khedmat_new";
            Shown += new System.EventHandler(khedmat_new_Shown);
            panelEx1.ResumeLayout(false);
            panelEx2.ResumeLayout(false);
            panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
