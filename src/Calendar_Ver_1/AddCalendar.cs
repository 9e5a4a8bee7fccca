/*
 * Asks for a new calendar's name and one of six colour choices in a borderless dialog. Typing a
 * name enables Add, and choosing a colour stores its list index in cal_color and also enables Add
 * when a name exists. Add copies the name into cal_name, sets added and hides the form, while
 * Cancel only hides it. The caller therefore checks added before using cal_name and cal_color.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calendar_Ver_1
{
	public class AddCalendar : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbl_title;
		private System.Windows.Forms.Label lbl_cal_name;
		private System.Windows.Forms.Label lbl_cal_color;
		private System.Windows.Forms.TextBox txt_name;
		private System.Windows.Forms.ComboBox combo_color;
		private System.Windows.Forms.Button btn_add;
		private System.Windows.Forms.Button btn_cancel;
		/// <summary>
		/// This is an index into the colour list. If no colour is chosen it keeps 0, the first
		/// entry, Blue.
		/// </summary>
		public int cal_color = 0;
		public string cal_name = "";
		public bool added = false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AddCalendar()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbl_title = new System.Windows.Forms.Label();
			this.lbl_cal_name = new System.Windows.Forms.Label();
			this.lbl_cal_color = new System.Windows.Forms.Label();
			this.txt_name = new System.Windows.Forms.TextBox();
			this.combo_color = new System.Windows.Forms.ComboBox();
			this.btn_add = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbl_title
			// 
			this.lbl_title.BackColor = System.Drawing.Color.Transparent;
			this.lbl_title.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_title.Location = new System.Drawing.Point(16, 8);
			this.lbl_title.Name = "lbl_title";
			this.lbl_title.Size = new System.Drawing.Size(264, 24);
			this.lbl_title.TabIndex = 0;
			this.lbl_title.Text = "Add a New Calendar";
			this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_cal_name
			// 
			this.lbl_cal_name.BackColor = System.Drawing.Color.Transparent;
			this.lbl_cal_name.Location = new System.Drawing.Point(8, 40);
			this.lbl_cal_name.Name = "lbl_cal_name";
			this.lbl_cal_name.Size = new System.Drawing.Size(128, 24);
			this.lbl_cal_name.TabIndex = 1;
			this.lbl_cal_name.Text = "New calendar name:";
			// 
			// lbl_cal_color
			// 
			this.lbl_cal_color.BackColor = System.Drawing.Color.Transparent;
			this.lbl_cal_color.Location = new System.Drawing.Point(8, 72);
			this.lbl_cal_color.Name = "lbl_cal_color";
			this.lbl_cal_color.Size = new System.Drawing.Size(128, 24);
			this.lbl_cal_color.TabIndex = 2;
			this.lbl_cal_color.Text = "New calendar color:";
			// 
			// txt_name
			// 
			this.txt_name.Location = new System.Drawing.Point(136, 38);
			this.txt_name.Name = "txt_name";
			this.txt_name.Size = new System.Drawing.Size(160, 22);
			this.txt_name.TabIndex = 3;
			this.txt_name.Text = "";
			this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
			// 
			// combo_color
			// 
			this.combo_color.Items.AddRange(new object[] {
															 "Blue",
															 "Green",
															 "Red",
															 "Purple",
															 "Pink",
															 "Orange"});
			this.combo_color.Location = new System.Drawing.Point(136, 70);
			this.combo_color.Name = "combo_color";
			this.combo_color.Size = new System.Drawing.Size(160, 23);
			this.combo_color.TabIndex = 4;
			this.combo_color.SelectedIndexChanged += new System.EventHandler(this.ComboItemChanged);
			// 
			// btn_add
			// 
			this.btn_add.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_add.Enabled = false;
			this.btn_add.Location = new System.Drawing.Point(24, 112);
			this.btn_add.Name = "btn_add";
			this.btn_add.Size = new System.Drawing.Size(120, 24);
			this.btn_add.TabIndex = 5;
			this.btn_add.Text = "Add Calendar";
			this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
			// 
			// btn_cancel
			// 
			this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_cancel.Location = new System.Drawing.Point(160, 112);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(128, 24);
			this.btn_cancel.TabIndex = 6;
			this.btn_cancel.Text = "Don\'t Add";
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			// 
			// AddCalendar
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(304, 152);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.btn_add);
			this.Controls.Add(this.combo_color);
			this.Controls.Add(this.txt_name);
			this.Controls.Add(this.lbl_cal_color);
			this.Controls.Add(this.lbl_cal_name);
			this.Controls.Add(this.lbl_title);
			this.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddCalendar";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Calendar";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.AddCalendar_Paint);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// If the name is cleared after a colour is chosen, txt_name_TextChanged still disables Add
		/// again.
		/// </summary>
		private void ComboItemChanged(object sender, System.EventArgs e)
		{
			cal_color = combo_color.SelectedIndex;
			if (txt_name.Text != "")
			{
				btn_add.Enabled = true;
			}
		}

		private void btn_cancel_Click(object sender, System.EventArgs e)
		{
			Hide();
		}

		private void btn_add_Click(object sender, System.EventArgs e)
		{
			cal_name = txt_name.Text;
			added = true;
			Hide();
		}

		private void AddCalendar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			using (Image img = Image.FromFile(Application.StartupPath + "/Images/aqua_bg.bmp"))
				g.DrawImage(img, 0, 0, 600, 400);
		}

		private void txt_name_TextChanged(object sender, System.EventArgs e)
		{
			if (txt_name.Text != "")
				btn_add.Enabled = true;
			else
				btn_add.Enabled = false;
		}

		
	}
}
