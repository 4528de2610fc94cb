/*
 * A WinForms control for editing one device address: an on-screen hex keypad edits the address
 * text, ComboDeviceType picks its prefix, and for the COM_I/O_S, COM_S and SDA types two more
 * combos pick a module and a circuit. Setting Group fills the type combo and m_Tbl, and
 * DoDataExchange needs that to have happened, since it fails while m_Tbl is empty. On save,
 * DoDataExchange joins the prefix and text and validates them through m_api by converting to a
 * device item and back before storing "dev,address". On load, it parses the stored address, finds
 * the prefix through the item's data-kind byte and strips it. If the stored address cannot be
 * shown, it stores a default and loads again. The Enter button closes the control only after a
 * successful save.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using BradeVel.BaseClasses.EditDriver.Interface;

namespace BradeVel.Drivers.GARNEREX_MPES
{
	/// <summary>
	/// Class DeviceControl <Summary>
	/// 
	/// 変更履歴
	/// 
	/// 2009/02/23 MPE-001(SV対応システムスタック情報#17)
	/// アドレス設定画面の不具合修正
	/// さまざまなデバイスへ同じアドレスを設定するとエラーとなる。
	/// 
	/// 2009/02/23 MPE-002(SV対応システムスタック情報#17)
	/// アドレス設定画面の不具合修正
	/// SVデバイス設定でベースアドレスの最小値が0以外での確認をしていなかったので対応した。
	/// 
	/// 2009/02/23 MPE-003(SV対応システムスタック情報#17)
	/// アドレス設定画面の不具合修正
	/// DevInfoコマンドに「0000」を投げて返ってきたデバイスコードをそのまま使用すると
	/// アドレス設定画面を表示した時点で「不正なアドレス値」といわれてしまう。
	/// DevInfoコマンドの返答値を「11B7（SMよりも探していた値）」と勘違いしていた。
	/// 現在は「11B7」と同値のデバイスコード「11B3」を使うようにしました。
	/// </summary>
	public class DeviceControl : DriverControl
	{
        // MessageBeep()関数のインポート
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int MessageBeep(
            uint n		// サウンドタイプ
            );

        #region フィールド
        // 必要なデザイナ変数です。

		System.Windows.Forms.Panel panel1;
		System.Windows.Forms.Button Btn7;
		System.Windows.Forms.Button BtnDot;
		System.Windows.Forms.Button BtnEnt;
		System.Windows.Forms.Button Btn0;
		System.Windows.Forms.Button Btn3;
		System.Windows.Forms.Button Btn2;
		System.Windows.Forms.Button Btn1;
		System.Windows.Forms.Button Btn6;
		System.Windows.Forms.Button Btn5;
		System.Windows.Forms.Button Btn4;
		System.Windows.Forms.Button Btn9;
		System.Windows.Forms.Button Btn8;
		System.Windows.Forms.Button BtnClr;
		System.Windows.Forms.Button BtnF;
		System.Windows.Forms.Button BtnE;
		System.Windows.Forms.Button BtnD;
		System.Windows.Forms.Button BtnC;
		System.Windows.Forms.Button BtnB;
		System.Windows.Forms.Button BtnA;
		System.Windows.Forms.Button BtnBack;
		System.Windows.Forms.TextBox EditAddress;
		System.Windows.Forms.ComboBox ComboDeviceType;
		System.Windows.Forms.ComboBox cbCIR;
		System.Windows.Forms.ComboBox cbDEVICE;
		System.Windows.Forms.Label lbCIR;
		System.Windows.Forms.Label lbDEVICE;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Maps a data-kind number, the value read from item[2] on load, to the prefix text shown
		/// in ComboDeviceType; filled only by ControlInitialize.
		/// </summary>
		public Hashtable m_Tbl;
		#endregion

		public DeviceControl()
		{
			// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();

			// Created empty, so DoDataExchange returns the error value until Group has been set.
			m_Tbl = new Hashtable();
			
			// Puts the caret after any existing text without selecting it.
			EditAddress.Select(EditAddress.Text.Length, 0);
			EditAddress.Focus();
		}

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Returns UInt32.MaxValue when no api is attached; otherwise returns DoDataExchange's
		/// code, where zero means success.
		/// </summary>
		public override UInt32 UpdateData(bool bSave)
		{
			if (m_api == null)
			{
                return UInt32.MaxValue;
			}
			UInt32 rc = DoDataExchange(bSave);
			if (rc != 0)
			{
				// Focus and beep only on a failed save of a visible control, so loads and hidden
				// controls never take focus.
				if (bSave && Visible)
				{
					EditAddress.SelectAll();
					EditAddress.Focus();
                    MessageBeep(0);
				}
			}
			return rc;
		}

		#region Windows フォーム デザイナで生成されたコード 

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.panel1 = new System.Windows.Forms.Panel();
			this.Btn7 = new System.Windows.Forms.Button();
			this.BtnDot = new System.Windows.Forms.Button();
			this.BtnEnt = new System.Windows.Forms.Button();
			this.Btn0 = new System.Windows.Forms.Button();
			this.Btn3 = new System.Windows.Forms.Button();
			this.Btn2 = new System.Windows.Forms.Button();
			this.Btn1 = new System.Windows.Forms.Button();
			this.Btn6 = new System.Windows.Forms.Button();
			this.Btn5 = new System.Windows.Forms.Button();
			this.Btn4 = new System.Windows.Forms.Button();
			this.Btn9 = new System.Windows.Forms.Button();
			this.Btn8 = new System.Windows.Forms.Button();
			this.BtnClr = new System.Windows.Forms.Button();
			this.BtnF = new System.Windows.Forms.Button();
			this.BtnE = new System.Windows.Forms.Button();
			this.BtnD = new System.Windows.Forms.Button();
			this.BtnC = new System.Windows.Forms.Button();
			this.BtnB = new System.Windows.Forms.Button();
			this.BtnA = new System.Windows.Forms.Button();
			this.BtnBack = new System.Windows.Forms.Button();
			this.EditAddress = new System.Windows.Forms.TextBox();
			this.ComboDeviceType = new System.Windows.Forms.ComboBox();
			this.cbCIR = new System.Windows.Forms.ComboBox();
			this.cbDEVICE = new System.Windows.Forms.ComboBox();
			this.lbCIR = new System.Windows.Forms.Label();
			this.lbDEVICE = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
			this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.Btn7);
			this.panel1.Controls.Add(this.BtnDot);
			this.panel1.Controls.Add(this.BtnEnt);
			this.panel1.Controls.Add(this.Btn0);
			this.panel1.Controls.Add(this.Btn3);
			this.panel1.Controls.Add(this.Btn2);
			this.panel1.Controls.Add(this.Btn1);
			this.panel1.Controls.Add(this.Btn6);
			this.panel1.Controls.Add(this.Btn5);
			this.panel1.Controls.Add(this.Btn4);
			this.panel1.Controls.Add(this.Btn9);
			this.panel1.Controls.Add(this.Btn8);
			this.panel1.Controls.Add(this.BtnClr);
			this.panel1.Controls.Add(this.BtnF);
			this.panel1.Controls.Add(this.BtnE);
			this.panel1.Controls.Add(this.BtnD);
			this.panel1.Controls.Add(this.BtnC);
			this.panel1.Controls.Add(this.BtnB);
			this.panel1.Controls.Add(this.BtnA);
			this.panel1.Controls.Add(this.BtnBack);
			this.panel1.Controls.Add(this.EditAddress);
			this.panel1.Controls.Add(this.ComboDeviceType);
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// Btn7
			// 
			this.Btn7.AccessibleDescription = resources.GetString("Btn7.AccessibleDescription");
			this.Btn7.AccessibleName = resources.GetString("Btn7.AccessibleName");
			this.Btn7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn7.Anchor")));
			this.Btn7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn7.BackgroundImage")));
			this.Btn7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn7.Dock")));
			this.Btn7.Enabled = ((bool)(resources.GetObject("Btn7.Enabled")));
			this.Btn7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn7.FlatStyle")));
			this.Btn7.Font = ((System.Drawing.Font)(resources.GetObject("Btn7.Font")));
			this.Btn7.Image = ((System.Drawing.Image)(resources.GetObject("Btn7.Image")));
			this.Btn7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn7.ImageAlign")));
			this.Btn7.ImageIndex = ((int)(resources.GetObject("Btn7.ImageIndex")));
			this.Btn7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn7.ImeMode")));
			this.Btn7.Location = ((System.Drawing.Point)(resources.GetObject("Btn7.Location")));
			this.Btn7.Name = "Btn7";
			this.Btn7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn7.RightToLeft")));
			this.Btn7.Size = ((System.Drawing.Size)(resources.GetObject("Btn7.Size")));
			this.Btn7.TabIndex = ((int)(resources.GetObject("Btn7.TabIndex")));
			this.Btn7.Text = resources.GetString("Btn7.Text");
			this.Btn7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn7.TextAlign")));
			this.Btn7.Visible = ((bool)(resources.GetObject("Btn7.Visible")));
			this.Btn7.Click += new System.EventHandler(this.Btn7_Click);
			// 
			// BtnDot
			// 
			this.BtnDot.AccessibleDescription = resources.GetString("BtnDot.AccessibleDescription");
			this.BtnDot.AccessibleName = resources.GetString("BtnDot.AccessibleName");
			this.BtnDot.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnDot.Anchor")));
			this.BtnDot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnDot.BackgroundImage")));
			this.BtnDot.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnDot.Dock")));
			this.BtnDot.Enabled = ((bool)(resources.GetObject("BtnDot.Enabled")));
			this.BtnDot.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnDot.FlatStyle")));
			this.BtnDot.Font = ((System.Drawing.Font)(resources.GetObject("BtnDot.Font")));
			this.BtnDot.Image = ((System.Drawing.Image)(resources.GetObject("BtnDot.Image")));
			this.BtnDot.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnDot.ImageAlign")));
			this.BtnDot.ImageIndex = ((int)(resources.GetObject("BtnDot.ImageIndex")));
			this.BtnDot.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnDot.ImeMode")));
			this.BtnDot.Location = ((System.Drawing.Point)(resources.GetObject("BtnDot.Location")));
			this.BtnDot.Name = "BtnDot";
			this.BtnDot.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnDot.RightToLeft")));
			this.BtnDot.Size = ((System.Drawing.Size)(resources.GetObject("BtnDot.Size")));
			this.BtnDot.TabIndex = ((int)(resources.GetObject("BtnDot.TabIndex")));
			this.BtnDot.Text = resources.GetString("BtnDot.Text");
			this.BtnDot.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnDot.TextAlign")));
			this.BtnDot.Visible = ((bool)(resources.GetObject("BtnDot.Visible")));
			this.BtnDot.Click += new System.EventHandler(this.BtnDot_Click);
			// 
			// BtnEnt
			// 
			this.BtnEnt.AccessibleDescription = resources.GetString("BtnEnt.AccessibleDescription");
			this.BtnEnt.AccessibleName = resources.GetString("BtnEnt.AccessibleName");
			this.BtnEnt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnEnt.Anchor")));
			this.BtnEnt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnEnt.BackgroundImage")));
			this.BtnEnt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnEnt.Dock")));
			this.BtnEnt.Enabled = ((bool)(resources.GetObject("BtnEnt.Enabled")));
			this.BtnEnt.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnEnt.FlatStyle")));
			this.BtnEnt.Font = ((System.Drawing.Font)(resources.GetObject("BtnEnt.Font")));
			this.BtnEnt.Image = ((System.Drawing.Image)(resources.GetObject("BtnEnt.Image")));
			this.BtnEnt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnEnt.ImageAlign")));
			this.BtnEnt.ImageIndex = ((int)(resources.GetObject("BtnEnt.ImageIndex")));
			this.BtnEnt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnEnt.ImeMode")));
			this.BtnEnt.Location = ((System.Drawing.Point)(resources.GetObject("BtnEnt.Location")));
			this.BtnEnt.Name = "BtnEnt";
			this.BtnEnt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnEnt.RightToLeft")));
			this.BtnEnt.Size = ((System.Drawing.Size)(resources.GetObject("BtnEnt.Size")));
			this.BtnEnt.TabIndex = ((int)(resources.GetObject("BtnEnt.TabIndex")));
			this.BtnEnt.Text = resources.GetString("BtnEnt.Text");
			this.BtnEnt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnEnt.TextAlign")));
			this.BtnEnt.Visible = ((bool)(resources.GetObject("BtnEnt.Visible")));
			this.BtnEnt.Click += new System.EventHandler(this.BtnEnt_Click);
			// 
			// Btn0
			// 
			this.Btn0.AccessibleDescription = resources.GetString("Btn0.AccessibleDescription");
			this.Btn0.AccessibleName = resources.GetString("Btn0.AccessibleName");
			this.Btn0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn0.Anchor")));
			this.Btn0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn0.BackgroundImage")));
			this.Btn0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn0.Dock")));
			this.Btn0.Enabled = ((bool)(resources.GetObject("Btn0.Enabled")));
			this.Btn0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn0.FlatStyle")));
			this.Btn0.Font = ((System.Drawing.Font)(resources.GetObject("Btn0.Font")));
			this.Btn0.Image = ((System.Drawing.Image)(resources.GetObject("Btn0.Image")));
			this.Btn0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn0.ImageAlign")));
			this.Btn0.ImageIndex = ((int)(resources.GetObject("Btn0.ImageIndex")));
			this.Btn0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn0.ImeMode")));
			this.Btn0.Location = ((System.Drawing.Point)(resources.GetObject("Btn0.Location")));
			this.Btn0.Name = "Btn0";
			this.Btn0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn0.RightToLeft")));
			this.Btn0.Size = ((System.Drawing.Size)(resources.GetObject("Btn0.Size")));
			this.Btn0.TabIndex = ((int)(resources.GetObject("Btn0.TabIndex")));
			this.Btn0.Text = resources.GetString("Btn0.Text");
			this.Btn0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn0.TextAlign")));
			this.Btn0.Visible = ((bool)(resources.GetObject("Btn0.Visible")));
			this.Btn0.Click += new System.EventHandler(this.Btn0_Click);
			// 
			// Btn3
			// 
			this.Btn3.AccessibleDescription = resources.GetString("Btn3.AccessibleDescription");
			this.Btn3.AccessibleName = resources.GetString("Btn3.AccessibleName");
			this.Btn3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn3.Anchor")));
			this.Btn3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn3.BackgroundImage")));
			this.Btn3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn3.Dock")));
			this.Btn3.Enabled = ((bool)(resources.GetObject("Btn3.Enabled")));
			this.Btn3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn3.FlatStyle")));
			this.Btn3.Font = ((System.Drawing.Font)(resources.GetObject("Btn3.Font")));
			this.Btn3.Image = ((System.Drawing.Image)(resources.GetObject("Btn3.Image")));
			this.Btn3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn3.ImageAlign")));
			this.Btn3.ImageIndex = ((int)(resources.GetObject("Btn3.ImageIndex")));
			this.Btn3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn3.ImeMode")));
			this.Btn3.Location = ((System.Drawing.Point)(resources.GetObject("Btn3.Location")));
			this.Btn3.Name = "Btn3";
			this.Btn3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn3.RightToLeft")));
			this.Btn3.Size = ((System.Drawing.Size)(resources.GetObject("Btn3.Size")));
			this.Btn3.TabIndex = ((int)(resources.GetObject("Btn3.TabIndex")));
			this.Btn3.Text = resources.GetString("Btn3.Text");
			this.Btn3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn3.TextAlign")));
			this.Btn3.Visible = ((bool)(resources.GetObject("Btn3.Visible")));
			this.Btn3.Click += new System.EventHandler(this.Btn3_Click);
			// 
			// Btn2
			// 
			this.Btn2.AccessibleDescription = resources.GetString("Btn2.AccessibleDescription");
			this.Btn2.AccessibleName = resources.GetString("Btn2.AccessibleName");
			this.Btn2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn2.Anchor")));
			this.Btn2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn2.BackgroundImage")));
			this.Btn2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn2.Dock")));
			this.Btn2.Enabled = ((bool)(resources.GetObject("Btn2.Enabled")));
			this.Btn2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn2.FlatStyle")));
			this.Btn2.Font = ((System.Drawing.Font)(resources.GetObject("Btn2.Font")));
			this.Btn2.Image = ((System.Drawing.Image)(resources.GetObject("Btn2.Image")));
			this.Btn2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn2.ImageAlign")));
			this.Btn2.ImageIndex = ((int)(resources.GetObject("Btn2.ImageIndex")));
			this.Btn2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn2.ImeMode")));
			this.Btn2.Location = ((System.Drawing.Point)(resources.GetObject("Btn2.Location")));
			this.Btn2.Name = "Btn2";
			this.Btn2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn2.RightToLeft")));
			this.Btn2.Size = ((System.Drawing.Size)(resources.GetObject("Btn2.Size")));
			this.Btn2.TabIndex = ((int)(resources.GetObject("Btn2.TabIndex")));
			this.Btn2.Text = resources.GetString("Btn2.Text");
			this.Btn2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn2.TextAlign")));
			this.Btn2.Visible = ((bool)(resources.GetObject("Btn2.Visible")));
			this.Btn2.Click += new System.EventHandler(this.Btn2_Click);
			// 
			// Btn1
			// 
			this.Btn1.AccessibleDescription = resources.GetString("Btn1.AccessibleDescription");
			this.Btn1.AccessibleName = resources.GetString("Btn1.AccessibleName");
			this.Btn1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn1.Anchor")));
			this.Btn1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn1.BackgroundImage")));
			this.Btn1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn1.Dock")));
			this.Btn1.Enabled = ((bool)(resources.GetObject("Btn1.Enabled")));
			this.Btn1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn1.FlatStyle")));
			this.Btn1.Font = ((System.Drawing.Font)(resources.GetObject("Btn1.Font")));
			this.Btn1.Image = ((System.Drawing.Image)(resources.GetObject("Btn1.Image")));
			this.Btn1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn1.ImageAlign")));
			this.Btn1.ImageIndex = ((int)(resources.GetObject("Btn1.ImageIndex")));
			this.Btn1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn1.ImeMode")));
			this.Btn1.Location = ((System.Drawing.Point)(resources.GetObject("Btn1.Location")));
			this.Btn1.Name = "Btn1";
			this.Btn1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn1.RightToLeft")));
			this.Btn1.Size = ((System.Drawing.Size)(resources.GetObject("Btn1.Size")));
			this.Btn1.TabIndex = ((int)(resources.GetObject("Btn1.TabIndex")));
			this.Btn1.Text = resources.GetString("Btn1.Text");
			this.Btn1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn1.TextAlign")));
			this.Btn1.Visible = ((bool)(resources.GetObject("Btn1.Visible")));
			this.Btn1.Click += new System.EventHandler(this.Btn1_Click);
			// 
			// Btn6
			// 
			this.Btn6.AccessibleDescription = resources.GetString("Btn6.AccessibleDescription");
			this.Btn6.AccessibleName = resources.GetString("Btn6.AccessibleName");
			this.Btn6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn6.Anchor")));
			this.Btn6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn6.BackgroundImage")));
			this.Btn6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn6.Dock")));
			this.Btn6.Enabled = ((bool)(resources.GetObject("Btn6.Enabled")));
			this.Btn6.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn6.FlatStyle")));
			this.Btn6.Font = ((System.Drawing.Font)(resources.GetObject("Btn6.Font")));
			this.Btn6.Image = ((System.Drawing.Image)(resources.GetObject("Btn6.Image")));
			this.Btn6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn6.ImageAlign")));
			this.Btn6.ImageIndex = ((int)(resources.GetObject("Btn6.ImageIndex")));
			this.Btn6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn6.ImeMode")));
			this.Btn6.Location = ((System.Drawing.Point)(resources.GetObject("Btn6.Location")));
			this.Btn6.Name = "Btn6";
			this.Btn6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn6.RightToLeft")));
			this.Btn6.Size = ((System.Drawing.Size)(resources.GetObject("Btn6.Size")));
			this.Btn6.TabIndex = ((int)(resources.GetObject("Btn6.TabIndex")));
			this.Btn6.Text = resources.GetString("Btn6.Text");
			this.Btn6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn6.TextAlign")));
			this.Btn6.Visible = ((bool)(resources.GetObject("Btn6.Visible")));
			this.Btn6.Click += new System.EventHandler(this.Btn6_Click);
			// 
			// Btn5
			// 
			this.Btn5.AccessibleDescription = resources.GetString("Btn5.AccessibleDescription");
			this.Btn5.AccessibleName = resources.GetString("Btn5.AccessibleName");
			this.Btn5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn5.Anchor")));
			this.Btn5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn5.BackgroundImage")));
			this.Btn5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn5.Dock")));
			this.Btn5.Enabled = ((bool)(resources.GetObject("Btn5.Enabled")));
			this.Btn5.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn5.FlatStyle")));
			this.Btn5.Font = ((System.Drawing.Font)(resources.GetObject("Btn5.Font")));
			this.Btn5.Image = ((System.Drawing.Image)(resources.GetObject("Btn5.Image")));
			this.Btn5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn5.ImageAlign")));
			this.Btn5.ImageIndex = ((int)(resources.GetObject("Btn5.ImageIndex")));
			this.Btn5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn5.ImeMode")));
			this.Btn5.Location = ((System.Drawing.Point)(resources.GetObject("Btn5.Location")));
			this.Btn5.Name = "Btn5";
			this.Btn5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn5.RightToLeft")));
			this.Btn5.Size = ((System.Drawing.Size)(resources.GetObject("Btn5.Size")));
			this.Btn5.TabIndex = ((int)(resources.GetObject("Btn5.TabIndex")));
			this.Btn5.Text = resources.GetString("Btn5.Text");
			this.Btn5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn5.TextAlign")));
			this.Btn5.Visible = ((bool)(resources.GetObject("Btn5.Visible")));
			this.Btn5.Click += new System.EventHandler(this.Btn5_Click);
			// 
			// Btn4
			// 
			this.Btn4.AccessibleDescription = resources.GetString("Btn4.AccessibleDescription");
			this.Btn4.AccessibleName = resources.GetString("Btn4.AccessibleName");
			this.Btn4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn4.Anchor")));
			this.Btn4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn4.BackgroundImage")));
			this.Btn4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn4.Dock")));
			this.Btn4.Enabled = ((bool)(resources.GetObject("Btn4.Enabled")));
			this.Btn4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn4.FlatStyle")));
			this.Btn4.Font = ((System.Drawing.Font)(resources.GetObject("Btn4.Font")));
			this.Btn4.Image = ((System.Drawing.Image)(resources.GetObject("Btn4.Image")));
			this.Btn4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn4.ImageAlign")));
			this.Btn4.ImageIndex = ((int)(resources.GetObject("Btn4.ImageIndex")));
			this.Btn4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn4.ImeMode")));
			this.Btn4.Location = ((System.Drawing.Point)(resources.GetObject("Btn4.Location")));
			this.Btn4.Name = "Btn4";
			this.Btn4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn4.RightToLeft")));
			this.Btn4.Size = ((System.Drawing.Size)(resources.GetObject("Btn4.Size")));
			this.Btn4.TabIndex = ((int)(resources.GetObject("Btn4.TabIndex")));
			this.Btn4.Text = resources.GetString("Btn4.Text");
			this.Btn4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn4.TextAlign")));
			this.Btn4.Visible = ((bool)(resources.GetObject("Btn4.Visible")));
			this.Btn4.Click += new System.EventHandler(this.Btn4_Click);
			// 
			// Btn9
			// 
			this.Btn9.AccessibleDescription = resources.GetString("Btn9.AccessibleDescription");
			this.Btn9.AccessibleName = resources.GetString("Btn9.AccessibleName");
			this.Btn9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn9.Anchor")));
			this.Btn9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn9.BackgroundImage")));
			this.Btn9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn9.Dock")));
			this.Btn9.Enabled = ((bool)(resources.GetObject("Btn9.Enabled")));
			this.Btn9.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn9.FlatStyle")));
			this.Btn9.Font = ((System.Drawing.Font)(resources.GetObject("Btn9.Font")));
			this.Btn9.Image = ((System.Drawing.Image)(resources.GetObject("Btn9.Image")));
			this.Btn9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn9.ImageAlign")));
			this.Btn9.ImageIndex = ((int)(resources.GetObject("Btn9.ImageIndex")));
			this.Btn9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn9.ImeMode")));
			this.Btn9.Location = ((System.Drawing.Point)(resources.GetObject("Btn9.Location")));
			this.Btn9.Name = "Btn9";
			this.Btn9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn9.RightToLeft")));
			this.Btn9.Size = ((System.Drawing.Size)(resources.GetObject("Btn9.Size")));
			this.Btn9.TabIndex = ((int)(resources.GetObject("Btn9.TabIndex")));
			this.Btn9.Text = resources.GetString("Btn9.Text");
			this.Btn9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn9.TextAlign")));
			this.Btn9.Visible = ((bool)(resources.GetObject("Btn9.Visible")));
			this.Btn9.Click += new System.EventHandler(this.Btn9_Click);
			// 
			// Btn8
			// 
			this.Btn8.AccessibleDescription = resources.GetString("Btn8.AccessibleDescription");
			this.Btn8.AccessibleName = resources.GetString("Btn8.AccessibleName");
			this.Btn8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn8.Anchor")));
			this.Btn8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn8.BackgroundImage")));
			this.Btn8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn8.Dock")));
			this.Btn8.Enabled = ((bool)(resources.GetObject("Btn8.Enabled")));
			this.Btn8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn8.FlatStyle")));
			this.Btn8.Font = ((System.Drawing.Font)(resources.GetObject("Btn8.Font")));
			this.Btn8.Image = ((System.Drawing.Image)(resources.GetObject("Btn8.Image")));
			this.Btn8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn8.ImageAlign")));
			this.Btn8.ImageIndex = ((int)(resources.GetObject("Btn8.ImageIndex")));
			this.Btn8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn8.ImeMode")));
			this.Btn8.Location = ((System.Drawing.Point)(resources.GetObject("Btn8.Location")));
			this.Btn8.Name = "Btn8";
			this.Btn8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn8.RightToLeft")));
			this.Btn8.Size = ((System.Drawing.Size)(resources.GetObject("Btn8.Size")));
			this.Btn8.TabIndex = ((int)(resources.GetObject("Btn8.TabIndex")));
			this.Btn8.Text = resources.GetString("Btn8.Text");
			this.Btn8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn8.TextAlign")));
			this.Btn8.Visible = ((bool)(resources.GetObject("Btn8.Visible")));
			this.Btn8.Click += new System.EventHandler(this.Btn8_Click);
			// 
			// BtnClr
			// 
			this.BtnClr.AccessibleDescription = resources.GetString("BtnClr.AccessibleDescription");
			this.BtnClr.AccessibleName = resources.GetString("BtnClr.AccessibleName");
			this.BtnClr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnClr.Anchor")));
			this.BtnClr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnClr.BackgroundImage")));
			this.BtnClr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnClr.Dock")));
			this.BtnClr.Enabled = ((bool)(resources.GetObject("BtnClr.Enabled")));
			this.BtnClr.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnClr.FlatStyle")));
			this.BtnClr.Font = ((System.Drawing.Font)(resources.GetObject("BtnClr.Font")));
			this.BtnClr.Image = ((System.Drawing.Image)(resources.GetObject("BtnClr.Image")));
			this.BtnClr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnClr.ImageAlign")));
			this.BtnClr.ImageIndex = ((int)(resources.GetObject("BtnClr.ImageIndex")));
			this.BtnClr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnClr.ImeMode")));
			this.BtnClr.Location = ((System.Drawing.Point)(resources.GetObject("BtnClr.Location")));
			this.BtnClr.Name = "BtnClr";
			this.BtnClr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnClr.RightToLeft")));
			this.BtnClr.Size = ((System.Drawing.Size)(resources.GetObject("BtnClr.Size")));
			this.BtnClr.TabIndex = ((int)(resources.GetObject("BtnClr.TabIndex")));
			this.BtnClr.Text = resources.GetString("BtnClr.Text");
			this.BtnClr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnClr.TextAlign")));
			this.BtnClr.Visible = ((bool)(resources.GetObject("BtnClr.Visible")));
			this.BtnClr.Click += new System.EventHandler(this.BtnClr_Click);
			// 
			// BtnF
			// 
			this.BtnF.AccessibleDescription = resources.GetString("BtnF.AccessibleDescription");
			this.BtnF.AccessibleName = resources.GetString("BtnF.AccessibleName");
			this.BtnF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnF.Anchor")));
			this.BtnF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnF.BackgroundImage")));
			this.BtnF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnF.Dock")));
			this.BtnF.Enabled = ((bool)(resources.GetObject("BtnF.Enabled")));
			this.BtnF.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnF.FlatStyle")));
			this.BtnF.Font = ((System.Drawing.Font)(resources.GetObject("BtnF.Font")));
			this.BtnF.Image = ((System.Drawing.Image)(resources.GetObject("BtnF.Image")));
			this.BtnF.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnF.ImageAlign")));
			this.BtnF.ImageIndex = ((int)(resources.GetObject("BtnF.ImageIndex")));
			this.BtnF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnF.ImeMode")));
			this.BtnF.Location = ((System.Drawing.Point)(resources.GetObject("BtnF.Location")));
			this.BtnF.Name = "BtnF";
			this.BtnF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnF.RightToLeft")));
			this.BtnF.Size = ((System.Drawing.Size)(resources.GetObject("BtnF.Size")));
			this.BtnF.TabIndex = ((int)(resources.GetObject("BtnF.TabIndex")));
			this.BtnF.Text = resources.GetString("BtnF.Text");
			this.BtnF.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnF.TextAlign")));
			this.BtnF.Visible = ((bool)(resources.GetObject("BtnF.Visible")));
			this.BtnF.Click += new System.EventHandler(this.BtnF_Click);
			// 
			// BtnE
			// 
			this.BtnE.AccessibleDescription = resources.GetString("BtnE.AccessibleDescription");
			this.BtnE.AccessibleName = resources.GetString("BtnE.AccessibleName");
			this.BtnE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnE.Anchor")));
			this.BtnE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnE.BackgroundImage")));
			this.BtnE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnE.Dock")));
			this.BtnE.Enabled = ((bool)(resources.GetObject("BtnE.Enabled")));
			this.BtnE.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnE.FlatStyle")));
			this.BtnE.Font = ((System.Drawing.Font)(resources.GetObject("BtnE.Font")));
			this.BtnE.Image = ((System.Drawing.Image)(resources.GetObject("BtnE.Image")));
			this.BtnE.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnE.ImageAlign")));
			this.BtnE.ImageIndex = ((int)(resources.GetObject("BtnE.ImageIndex")));
			this.BtnE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnE.ImeMode")));
			this.BtnE.Location = ((System.Drawing.Point)(resources.GetObject("BtnE.Location")));
			this.BtnE.Name = "BtnE";
			this.BtnE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnE.RightToLeft")));
			this.BtnE.Size = ((System.Drawing.Size)(resources.GetObject("BtnE.Size")));
			this.BtnE.TabIndex = ((int)(resources.GetObject("BtnE.TabIndex")));
			this.BtnE.Text = resources.GetString("BtnE.Text");
			this.BtnE.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnE.TextAlign")));
			this.BtnE.Visible = ((bool)(resources.GetObject("BtnE.Visible")));
			this.BtnE.Click += new System.EventHandler(this.BtnE_Click);
			// 
			// BtnD
			// 
			this.BtnD.AccessibleDescription = resources.GetString("BtnD.AccessibleDescription");
			this.BtnD.AccessibleName = resources.GetString("BtnD.AccessibleName");
			this.BtnD.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnD.Anchor")));
			this.BtnD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnD.BackgroundImage")));
			this.BtnD.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnD.Dock")));
			this.BtnD.Enabled = ((bool)(resources.GetObject("BtnD.Enabled")));
			this.BtnD.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnD.FlatStyle")));
			this.BtnD.Font = ((System.Drawing.Font)(resources.GetObject("BtnD.Font")));
			this.BtnD.Image = ((System.Drawing.Image)(resources.GetObject("BtnD.Image")));
			this.BtnD.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnD.ImageAlign")));
			this.BtnD.ImageIndex = ((int)(resources.GetObject("BtnD.ImageIndex")));
			this.BtnD.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnD.ImeMode")));
			this.BtnD.Location = ((System.Drawing.Point)(resources.GetObject("BtnD.Location")));
			this.BtnD.Name = "BtnD";
			this.BtnD.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnD.RightToLeft")));
			this.BtnD.Size = ((System.Drawing.Size)(resources.GetObject("BtnD.Size")));
			this.BtnD.TabIndex = ((int)(resources.GetObject("BtnD.TabIndex")));
			this.BtnD.Text = resources.GetString("BtnD.Text");
			this.BtnD.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnD.TextAlign")));
			this.BtnD.Visible = ((bool)(resources.GetObject("BtnD.Visible")));
			this.BtnD.Click += new System.EventHandler(this.BtnD_Click);
			// 
			// BtnC
			// 
			this.BtnC.AccessibleDescription = resources.GetString("BtnC.AccessibleDescription");
			this.BtnC.AccessibleName = resources.GetString("BtnC.AccessibleName");
			this.BtnC.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnC.Anchor")));
			this.BtnC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnC.BackgroundImage")));
			this.BtnC.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnC.Dock")));
			this.BtnC.Enabled = ((bool)(resources.GetObject("BtnC.Enabled")));
			this.BtnC.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnC.FlatStyle")));
			this.BtnC.Font = ((System.Drawing.Font)(resources.GetObject("BtnC.Font")));
			this.BtnC.Image = ((System.Drawing.Image)(resources.GetObject("BtnC.Image")));
			this.BtnC.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnC.ImageAlign")));
			this.BtnC.ImageIndex = ((int)(resources.GetObject("BtnC.ImageIndex")));
			this.BtnC.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnC.ImeMode")));
			this.BtnC.Location = ((System.Drawing.Point)(resources.GetObject("BtnC.Location")));
			this.BtnC.Name = "BtnC";
			this.BtnC.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnC.RightToLeft")));
			this.BtnC.Size = ((System.Drawing.Size)(resources.GetObject("BtnC.Size")));
			this.BtnC.TabIndex = ((int)(resources.GetObject("BtnC.TabIndex")));
			this.BtnC.Text = resources.GetString("BtnC.Text");
			this.BtnC.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnC.TextAlign")));
			this.BtnC.Visible = ((bool)(resources.GetObject("BtnC.Visible")));
			this.BtnC.Click += new System.EventHandler(this.BtnC_Click);
			// 
			// BtnB
			// 
			this.BtnB.AccessibleDescription = resources.GetString("BtnB.AccessibleDescription");
			this.BtnB.AccessibleName = resources.GetString("BtnB.AccessibleName");
			this.BtnB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnB.Anchor")));
			this.BtnB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnB.BackgroundImage")));
			this.BtnB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnB.Dock")));
			this.BtnB.Enabled = ((bool)(resources.GetObject("BtnB.Enabled")));
			this.BtnB.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnB.FlatStyle")));
			this.BtnB.Font = ((System.Drawing.Font)(resources.GetObject("BtnB.Font")));
			this.BtnB.Image = ((System.Drawing.Image)(resources.GetObject("BtnB.Image")));
			this.BtnB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnB.ImageAlign")));
			this.BtnB.ImageIndex = ((int)(resources.GetObject("BtnB.ImageIndex")));
			this.BtnB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnB.ImeMode")));
			this.BtnB.Location = ((System.Drawing.Point)(resources.GetObject("BtnB.Location")));
			this.BtnB.Name = "BtnB";
			this.BtnB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnB.RightToLeft")));
			this.BtnB.Size = ((System.Drawing.Size)(resources.GetObject("BtnB.Size")));
			this.BtnB.TabIndex = ((int)(resources.GetObject("BtnB.TabIndex")));
			this.BtnB.Text = resources.GetString("BtnB.Text");
			this.BtnB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnB.TextAlign")));
			this.BtnB.Visible = ((bool)(resources.GetObject("BtnB.Visible")));
			this.BtnB.Click += new System.EventHandler(this.BtnB_Click);
			// 
			// BtnA
			// 
			this.BtnA.AccessibleDescription = resources.GetString("BtnA.AccessibleDescription");
			this.BtnA.AccessibleName = resources.GetString("BtnA.AccessibleName");
			this.BtnA.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnA.Anchor")));
			this.BtnA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnA.BackgroundImage")));
			this.BtnA.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnA.Dock")));
			this.BtnA.Enabled = ((bool)(resources.GetObject("BtnA.Enabled")));
			this.BtnA.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnA.FlatStyle")));
			this.BtnA.Font = ((System.Drawing.Font)(resources.GetObject("BtnA.Font")));
			this.BtnA.Image = ((System.Drawing.Image)(resources.GetObject("BtnA.Image")));
			this.BtnA.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnA.ImageAlign")));
			this.BtnA.ImageIndex = ((int)(resources.GetObject("BtnA.ImageIndex")));
			this.BtnA.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnA.ImeMode")));
			this.BtnA.Location = ((System.Drawing.Point)(resources.GetObject("BtnA.Location")));
			this.BtnA.Name = "BtnA";
			this.BtnA.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnA.RightToLeft")));
			this.BtnA.Size = ((System.Drawing.Size)(resources.GetObject("BtnA.Size")));
			this.BtnA.TabIndex = ((int)(resources.GetObject("BtnA.TabIndex")));
			this.BtnA.Text = resources.GetString("BtnA.Text");
			this.BtnA.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnA.TextAlign")));
			this.BtnA.Visible = ((bool)(resources.GetObject("BtnA.Visible")));
			this.BtnA.Click += new System.EventHandler(this.BtnA_Click);
			// 
			// BtnBack
			// 
			this.BtnBack.AccessibleDescription = resources.GetString("BtnBack.AccessibleDescription");
			this.BtnBack.AccessibleName = resources.GetString("BtnBack.AccessibleName");
			this.BtnBack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnBack.Anchor")));
			this.BtnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnBack.BackgroundImage")));
			this.BtnBack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnBack.Dock")));
			this.BtnBack.Enabled = ((bool)(resources.GetObject("BtnBack.Enabled")));
			this.BtnBack.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnBack.FlatStyle")));
			this.BtnBack.Font = ((System.Drawing.Font)(resources.GetObject("BtnBack.Font")));
			this.BtnBack.Image = ((System.Drawing.Image)(resources.GetObject("BtnBack.Image")));
			this.BtnBack.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnBack.ImageAlign")));
			this.BtnBack.ImageIndex = ((int)(resources.GetObject("BtnBack.ImageIndex")));
			this.BtnBack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnBack.ImeMode")));
			this.BtnBack.Location = ((System.Drawing.Point)(resources.GetObject("BtnBack.Location")));
			this.BtnBack.Name = "BtnBack";
			this.BtnBack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnBack.RightToLeft")));
			this.BtnBack.Size = ((System.Drawing.Size)(resources.GetObject("BtnBack.Size")));
			this.BtnBack.TabIndex = ((int)(resources.GetObject("BtnBack.TabIndex")));
			this.BtnBack.Text = resources.GetString("BtnBack.Text");
			this.BtnBack.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnBack.TextAlign")));
			this.BtnBack.Visible = ((bool)(resources.GetObject("BtnBack.Visible")));
			this.BtnBack.Click += new System.EventHandler(this.BtnBack_Click);
			// 
			// EditAddress
			// 
			this.EditAddress.AccessibleDescription = resources.GetString("EditAddress.AccessibleDescription");
			this.EditAddress.AccessibleName = resources.GetString("EditAddress.AccessibleName");
			this.EditAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("EditAddress.Anchor")));
			this.EditAddress.AutoSize = ((bool)(resources.GetObject("EditAddress.AutoSize")));
			this.EditAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EditAddress.BackgroundImage")));
			this.EditAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("EditAddress.Dock")));
			this.EditAddress.Enabled = ((bool)(resources.GetObject("EditAddress.Enabled")));
			this.EditAddress.Font = ((System.Drawing.Font)(resources.GetObject("EditAddress.Font")));
			this.EditAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("EditAddress.ImeMode")));
			this.EditAddress.Location = ((System.Drawing.Point)(resources.GetObject("EditAddress.Location")));
			this.EditAddress.MaxLength = ((int)(resources.GetObject("EditAddress.MaxLength")));
			this.EditAddress.Multiline = ((bool)(resources.GetObject("EditAddress.Multiline")));
			this.EditAddress.Name = "EditAddress";
			this.EditAddress.PasswordChar = ((char)(resources.GetObject("EditAddress.PasswordChar")));
			this.EditAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("EditAddress.RightToLeft")));
			this.EditAddress.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("EditAddress.ScrollBars")));
			this.EditAddress.Size = ((System.Drawing.Size)(resources.GetObject("EditAddress.Size")));
			this.EditAddress.TabIndex = ((int)(resources.GetObject("EditAddress.TabIndex")));
			this.EditAddress.Text = resources.GetString("EditAddress.Text");
			this.EditAddress.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("EditAddress.TextAlign")));
			this.EditAddress.Visible = ((bool)(resources.GetObject("EditAddress.Visible")));
			this.EditAddress.WordWrap = ((bool)(resources.GetObject("EditAddress.WordWrap")));
			// 
			// ComboDeviceType
			// 
			this.ComboDeviceType.AccessibleDescription = resources.GetString("ComboDeviceType.AccessibleDescription");
			this.ComboDeviceType.AccessibleName = resources.GetString("ComboDeviceType.AccessibleName");
			this.ComboDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ComboDeviceType.Anchor")));
			this.ComboDeviceType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ComboDeviceType.BackgroundImage")));
			this.ComboDeviceType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ComboDeviceType.Dock")));
			this.ComboDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboDeviceType.Enabled = ((bool)(resources.GetObject("ComboDeviceType.Enabled")));
			this.ComboDeviceType.Font = ((System.Drawing.Font)(resources.GetObject("ComboDeviceType.Font")));
			this.ComboDeviceType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ComboDeviceType.ImeMode")));
			this.ComboDeviceType.IntegralHeight = ((bool)(resources.GetObject("ComboDeviceType.IntegralHeight")));
			this.ComboDeviceType.ItemHeight = ((int)(resources.GetObject("ComboDeviceType.ItemHeight")));
			this.ComboDeviceType.Location = ((System.Drawing.Point)(resources.GetObject("ComboDeviceType.Location")));
			this.ComboDeviceType.MaxDropDownItems = ((int)(resources.GetObject("ComboDeviceType.MaxDropDownItems")));
			this.ComboDeviceType.MaxLength = ((int)(resources.GetObject("ComboDeviceType.MaxLength")));
			this.ComboDeviceType.Name = "ComboDeviceType";
			this.ComboDeviceType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ComboDeviceType.RightToLeft")));
			this.ComboDeviceType.Size = ((System.Drawing.Size)(resources.GetObject("ComboDeviceType.Size")));
			this.ComboDeviceType.TabIndex = ((int)(resources.GetObject("ComboDeviceType.TabIndex")));
			this.ComboDeviceType.Text = resources.GetString("ComboDeviceType.Text");
			this.ComboDeviceType.Visible = ((bool)(resources.GetObject("ComboDeviceType.Visible")));
			this.ComboDeviceType.SelectedIndexChanged += new System.EventHandler(this.ComboDeviceType_SelectedIndexChanged);
			// 
			// cbCIR
			// 
			this.cbCIR.AccessibleDescription = resources.GetString("cbCIR.AccessibleDescription");
			this.cbCIR.AccessibleName = resources.GetString("cbCIR.AccessibleName");
			this.cbCIR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbCIR.Anchor")));
			this.cbCIR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbCIR.BackgroundImage")));
			this.cbCIR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbCIR.Dock")));
			this.cbCIR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCIR.Enabled = ((bool)(resources.GetObject("cbCIR.Enabled")));
			this.cbCIR.Font = ((System.Drawing.Font)(resources.GetObject("cbCIR.Font")));
			this.cbCIR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbCIR.ImeMode")));
			this.cbCIR.IntegralHeight = ((bool)(resources.GetObject("cbCIR.IntegralHeight")));
			this.cbCIR.ItemHeight = ((int)(resources.GetObject("cbCIR.ItemHeight")));
			this.cbCIR.Location = ((System.Drawing.Point)(resources.GetObject("cbCIR.Location")));
			this.cbCIR.MaxDropDownItems = ((int)(resources.GetObject("cbCIR.MaxDropDownItems")));
			this.cbCIR.MaxLength = ((int)(resources.GetObject("cbCIR.MaxLength")));
			this.cbCIR.Name = "cbCIR";
			this.cbCIR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbCIR.RightToLeft")));
			this.cbCIR.Size = ((System.Drawing.Size)(resources.GetObject("cbCIR.Size")));
			this.cbCIR.TabIndex = ((int)(resources.GetObject("cbCIR.TabIndex")));
			this.cbCIR.Text = resources.GetString("cbCIR.Text");
			this.cbCIR.Visible = ((bool)(resources.GetObject("cbCIR.Visible")));
			// 
			// cbDEVICE
			// 
			this.cbDEVICE.AccessibleDescription = resources.GetString("cbDEVICE.AccessibleDescription");
			this.cbDEVICE.AccessibleName = resources.GetString("cbDEVICE.AccessibleName");
			this.cbDEVICE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbDEVICE.Anchor")));
			this.cbDEVICE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbDEVICE.BackgroundImage")));
			this.cbDEVICE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbDEVICE.Dock")));
			this.cbDEVICE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDEVICE.Enabled = ((bool)(resources.GetObject("cbDEVICE.Enabled")));
			this.cbDEVICE.Font = ((System.Drawing.Font)(resources.GetObject("cbDEVICE.Font")));
			this.cbDEVICE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbDEVICE.ImeMode")));
			this.cbDEVICE.IntegralHeight = ((bool)(resources.GetObject("cbDEVICE.IntegralHeight")));
			this.cbDEVICE.ItemHeight = ((int)(resources.GetObject("cbDEVICE.ItemHeight")));
			this.cbDEVICE.Location = ((System.Drawing.Point)(resources.GetObject("cbDEVICE.Location")));
			this.cbDEVICE.MaxDropDownItems = ((int)(resources.GetObject("cbDEVICE.MaxDropDownItems")));
			this.cbDEVICE.MaxLength = ((int)(resources.GetObject("cbDEVICE.MaxLength")));
			this.cbDEVICE.Name = "cbDEVICE";
			this.cbDEVICE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbDEVICE.RightToLeft")));
			this.cbDEVICE.Size = ((System.Drawing.Size)(resources.GetObject("cbDEVICE.Size")));
			this.cbDEVICE.TabIndex = ((int)(resources.GetObject("cbDEVICE.TabIndex")));
			this.cbDEVICE.Text = resources.GetString("cbDEVICE.Text");
			this.cbDEVICE.Visible = ((bool)(resources.GetObject("cbDEVICE.Visible")));
			// 
			// lbCIR
			// 
			this.lbCIR.AccessibleDescription = resources.GetString("lbCIR.AccessibleDescription");
			this.lbCIR.AccessibleName = resources.GetString("lbCIR.AccessibleName");
			this.lbCIR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbCIR.Anchor")));
			this.lbCIR.AutoSize = ((bool)(resources.GetObject("lbCIR.AutoSize")));
			this.lbCIR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbCIR.Dock")));
			this.lbCIR.Enabled = ((bool)(resources.GetObject("lbCIR.Enabled")));
			this.lbCIR.Font = ((System.Drawing.Font)(resources.GetObject("lbCIR.Font")));
			this.lbCIR.Image = ((System.Drawing.Image)(resources.GetObject("lbCIR.Image")));
			this.lbCIR.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbCIR.ImageAlign")));
			this.lbCIR.ImageIndex = ((int)(resources.GetObject("lbCIR.ImageIndex")));
			this.lbCIR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbCIR.ImeMode")));
			this.lbCIR.Location = ((System.Drawing.Point)(resources.GetObject("lbCIR.Location")));
			this.lbCIR.Name = "lbCIR";
			this.lbCIR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbCIR.RightToLeft")));
			this.lbCIR.Size = ((System.Drawing.Size)(resources.GetObject("lbCIR.Size")));
			this.lbCIR.TabIndex = ((int)(resources.GetObject("lbCIR.TabIndex")));
			this.lbCIR.Text = resources.GetString("lbCIR.Text");
			this.lbCIR.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbCIR.TextAlign")));
			this.lbCIR.Visible = ((bool)(resources.GetObject("lbCIR.Visible")));
			// 
			// lbDEVICE
			// 
			this.lbDEVICE.AccessibleDescription = resources.GetString("lbDEVICE.AccessibleDescription");
			this.lbDEVICE.AccessibleName = resources.GetString("lbDEVICE.AccessibleName");
			this.lbDEVICE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDEVICE.Anchor")));
			this.lbDEVICE.AutoSize = ((bool)(resources.GetObject("lbDEVICE.AutoSize")));
			this.lbDEVICE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDEVICE.Dock")));
			this.lbDEVICE.Enabled = ((bool)(resources.GetObject("lbDEVICE.Enabled")));
			this.lbDEVICE.Font = ((System.Drawing.Font)(resources.GetObject("lbDEVICE.Font")));
			this.lbDEVICE.Image = ((System.Drawing.Image)(resources.GetObject("lbDEVICE.Image")));
			this.lbDEVICE.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDEVICE.ImageAlign")));
			this.lbDEVICE.ImageIndex = ((int)(resources.GetObject("lbDEVICE.ImageIndex")));
			this.lbDEVICE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDEVICE.ImeMode")));
			this.lbDEVICE.Location = ((System.Drawing.Point)(resources.GetObject("lbDEVICE.Location")));
			this.lbDEVICE.Name = "lbDEVICE";
			this.lbDEVICE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDEVICE.RightToLeft")));
			this.lbDEVICE.Size = ((System.Drawing.Size)(resources.GetObject("lbDEVICE.Size")));
			this.lbDEVICE.TabIndex = ((int)(resources.GetObject("lbDEVICE.TabIndex")));
			this.lbDEVICE.Text = resources.GetString("lbDEVICE.Text");
			this.lbDEVICE.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDEVICE.TextAlign")));
			this.lbDEVICE.Visible = ((bool)(resources.GetObject("lbDEVICE.Visible")));
			// 
			// DeviceControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.cbCIR);
			this.Controls.Add(this.cbDEVICE);
			this.Controls.Add(this.lbCIR);
			this.Controls.Add(this.lbDEVICE);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new System.EventHandler(this.DeviceControl_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void DeviceControl_Load(object sender, System.EventArgs e)
		{
			// Selecting the whole address here lets the first keypad press replace it, because
			// AddAddressString removes a selection before inserting.
			EditAddress.Select();
			EditAddress.SelectAll();
		}

		private void BtnEnt_Click(object sender, System.EventArgs e)
		{
			// 1.デバイスタイプが未選択の場合エラー
			if (ComboDeviceType.SelectedIndex == -1)
			{
				ComboDeviceType.SelectAll();
				ComboDeviceType.Focus();
                MessageBeep(0);
                return;
			}
			// The short-circuit skips UpdateData for empty text, so an empty field is rejected
			// without touching "dev,address".
			if (EditAddress.Text.Length <= 0 || UpdateData(true) != 0)
			{
				EditAddress.SelectAll();
				EditAddress.Focus();
                MessageBeep(0);
				return;
			}
			// Reached only with a type chosen and the address stored, so closing always follows a
			// successful save.
			PerformClosed(this, new EventArgs());
		}

		private void Btn0_Click(object sender, System.EventArgs e)
		{
			AddAddressString("0");
		}

		private void Btn1_Click(object sender, System.EventArgs e)
		{
			AddAddressString("1");
		}

		private void Btn2_Click(object sender, System.EventArgs e)
		{
			AddAddressString("2");
		}

		private void Btn3_Click(object sender, System.EventArgs e)
		{
			AddAddressString("3");
		}

		private void Btn4_Click(object sender, System.EventArgs e)
		{
			AddAddressString("4");
		}

		private void Btn5_Click(object sender, System.EventArgs e)
		{
			AddAddressString("5");
		}

		private void Btn6_Click(object sender, System.EventArgs e)
		{
			AddAddressString("6");
		}

		private void Btn7_Click(object sender, System.EventArgs e)
		{
			AddAddressString("7");
		}

		private void Btn8_Click(object sender, System.EventArgs e)
		{
			AddAddressString("8");
		}

		private void Btn9_Click(object sender, System.EventArgs e)
		{
			AddAddressString("9");
		}

		private void BtnDot_Click(object sender, System.EventArgs e)
		{
			AddAddressString(".");
		}

		private void BtnA_Click(object sender, System.EventArgs e)
		{
			AddAddressString("A");
		}

		private void BtnB_Click(object sender, System.EventArgs e)
		{
			AddAddressString("B");
		}

		private void BtnC_Click(object sender, System.EventArgs e)
		{
			AddAddressString("C");
		}

		private void BtnD_Click(object sender, System.EventArgs e)
		{
			AddAddressString("D");
		}

		private void BtnE_Click(object sender, System.EventArgs e)
		{
			AddAddressString("E");
		}

		private void BtnF_Click(object sender, System.EventArgs e)
		{
			AddAddressString("F");
		}

		private void BtnBack_Click(object sender, System.EventArgs e)
		{
			// カーソル位置を取得
			int nEselStart		= EditAddress.SelectionStart;
			// Deletes the selection, or else the one character before the caret: text "100" with
			// the caret at 3 becomes "10" with the caret at 2.
			int nEselLength		= EditAddress.SelectionLength;
			string buffAdress	= EditAddress.Text;

			// 反転しているかをみて、文字列を削除するか選択する
			// 文字数０でカーソル位置が先頭の場合は元の文字列を表示
			if(nEselLength == 0 && nEselStart == 0)
			{
				// At position 0 with nothing selected there is nothing to delete, and stepping
				// back would make Remove start at -1 and throw.
				EditAddress.Select(0, 0);
				EditAddress.Focus();
				return;
			}

			// 選択状態が指定していなかったら１文字選択状態へ
			if(nEselLength <= 0)
			{
				nEselLength = 1;
				nEselStart--;
			}

			buffAdress = buffAdress.Remove(nEselStart,nEselLength);
			EditAddress.Text = buffAdress;
			EditAddress.Select(nEselStart, 0);
			EditAddress.Focus();
		}

		private void BtnClr_Click(object sender, System.EventArgs e)
		{
			EditAddress.Text = "";
			EditAddress.Focus();

		}

		// 新しい文字列をテキストボックスに追加。任意のカーソル位置へ挿入する
		private void AddAddressString( string strAdd )
		{
			// カーソル位置を取得
			int nEselStart		= EditAddress.SelectionStart;
			// Replaces any selection with strAdd and puts the caret after it: "1234" with start 1
			// and length 2 becomes "14", then "1A4" with the caret at 2.
			int nEselLength		= EditAddress.SelectionLength;
			string buffAdress	= EditAddress.Text;

			// 反転しているかをみて、文字列を削除するか選択する
			if(nEselLength > 0)
			{
				buffAdress = buffAdress.Remove(nEselStart,nEselLength);
			}
			
			// 挿入する
			buffAdress = buffAdress.Insert(nEselStart,strAdd);


			EditAddress.Text = buffAdress;
			EditAddress.Select(nEselStart+strAdd.Length, 0);
			EditAddress.Focus();
		}

		/// <summary>
		/// セルに値が反映されるタイミングでイベントが発生する
		/// デバイスタイプを設定する。
		/// </summary>
		public override string Group
		{
			get
			{
				return base.Group;
			}
			// Reads the model as a decimal string and the current address from m_api, then
			// initializes the combos before base.Group is assigned, so code run inside
			// ControlInitialize still sees the old Group.
			set
			{
				// コンフィグ画面で選択されているデバイスモデル、アドレスを呼び出す
				UInt16 nDev = Convert.ToUInt16((string)m_api["dev,model"], 10);
				string szAddress = (string)m_api["dev,address"];

				// デバイスタイプを設定する
				ControlInitialize(value, nDev, szAddress);

				base.Group = value;
			}
		}

		/// <summary>
		/// コントロールの初期化
		/// </summary>
		/// <param name="strGroup">システムデバイスかデータデバイス、というような情報</param>
		/// <param name="usModel">デバイスモデル</param>
		/// <param name="strAddress">アドレス</param>
		public virtual void ControlInitialize(string strGroup, UInt16 usModel, string strAddress)
		{
			// 各コンボボックス不可視処理をさせる。
			cbDEVICE.Enabled	= false;
			cbCIR.Enabled		= false;
			// The module and circuit combos start disabled; ComboDeviceType_SelectedIndexChanged
			// or a load of a COM or SDA address enables them.
			BtnDot.Visible		= false;

			// グループがシステムデバイスかデータデバイスかビットデバイスかワードデバイスか	// 2009/02/16 Add
			switch(strGroup)
			{
				// Each case adds prefixes to the combo and to m_Tbl as pairs, keyed by data kind.
				// Items are appended without clearing, while m_Tbl entries are overwritten by key.
				// An unrecognized group leaves both as they were.
				case "guidsystemdevice":
					// システムデバイス
					ComboDeviceType.Items.Add("MW");
					m_Tbl[(int)EditAddressData.eDATAKIND_M  ] = "MW";

					break;
					
				case "guibitdevice":
					// ビットデバイス
					ComboDeviceType.Items.Add("MB");
					m_Tbl[(int)EditAddressData.eDATAKIND_M  ] = "MB";
					ComboDeviceType.Items.Add("SB");
					m_Tbl[(int)EditAddressData.eDATAKIND_S  ] = "SB";
					ComboDeviceType.Items.Add("IB");
					m_Tbl[(int)EditAddressData.eDATAKIND_I  ] = "IB";
					ComboDeviceType.Items.Add("OB");
					m_Tbl[(int)EditAddressData.eDATAKIND_O  ] = "OB";

					break;

				case "guiworddevice":
					// ワードデバイス
					ComboDeviceType.Items.Add("MW");
					m_Tbl[(int)EditAddressData.eDATAKIND_M  ] = "MW";
					ComboDeviceType.Items.Add("SW");
					m_Tbl[(int)EditAddressData.eDATAKIND_S  ] = "SW";
					ComboDeviceType.Items.Add("IW");
					m_Tbl[(int)EditAddressData.eDATAKIND_I  ] = "IW";
					ComboDeviceType.Items.Add("OW");
					m_Tbl[(int)EditAddressData.eDATAKIND_O  ] = "OW";
					// 2011/09/30 スタック部通信機能追加開始
					if( m_api["GARNEREX_MPES_STATUS_ALARMCODE"].ToString() == "1" )
					{
						// These three types appear only when the api value under this key is "1";
						// the same test in DoDataExchange decides whether the module and circuit
						// controls are shown.
						ComboDeviceType.Items.Add("COM_I/O_S");
						m_Tbl[(int)EditAddressData.eDATAKIND_SCOM_IO] = "COM_I/O_S";
						ComboDeviceType.Items.Add("COM_S");
						m_Tbl[(int)EditAddressData.eDATAKIND_SCOM_S] = "COM_S";
						ComboDeviceType.Items.Add("SDA");
						m_Tbl[(int)EditAddressData.eDATAKIND_SDA] = "SDA";
					}
					// 2011/09/30 スタック部通信機能追加終了

					break;

				default:
					return;
			}
		}

		/// <summary>
		/// ダイアログデータを交換する。(dialog->driver or driver->dialog)
		/// </summary>
		public override UInt32 DoDataExchange( bool bSave )
		{
			byte[] item = null;						// デバイスアイテム

			// An empty table means Group has not set any prefixes yet, so neither direction can
			// map a device kind.
			if (m_Tbl.Count == 0)					// デバイス群登録チェック
			{                                       // 2008/08/29
				return unchecked( (UInt32) (-1) );	// エラーリターン
			}

			// コンボボックスをシステムデバイスとデータデバイスで分けているのを証明する処理
			if( m_api["GARNEREX_MPES_STATUS_ALARMCODE"].ToString() == "1" )
			{
				ControlShow("lbDEVICE", true);	// システムデバイスのコントロールを表示
				ControlShow("cbDEVICE", true);	// システムデバイスのコントロールを表示
				ControlShow("lbCIR", true);		// システムデバイスのコントロールを表示
				ControlShow("cbCIR", true);		// システムデバイスのコントロールを表示

			// 正常時は不可視状態にする。
			}else{
				// With the extra types off, the module and circuit controls are hidden, the keypad
				// panel moves to the origin, and the control's width becomes the panel's width
				// while its height stays the same.
				ControlShow("lbDEVICE", false);	// システムデバイスのコントロールを不可視状態(データデバイス正常時)
				ControlShow("cbDEVICE", false);	// システムデバイスのコントロールを不可視状態(データデバイス正常時)
				ControlShow("lbCIR", false);	// システムデバイスのコントロールを不可視状態(データデバイス正常時)
				ControlShow("cbCIR", false);	// システムデバイスのコントロールを不可視状態(データデバイス正常時)

				// パネルの座標を原点に持ってく
				System.Drawing.Point position = new System.Drawing.Point(0,0);
				this.panel1.Location = position;

				// 不可視状態のデバイスの高さ分を上移動させる(データデバイス正常時)
				System.Drawing.Size size = new System.Drawing.Size(panel1.Width, this.Size.Height);
				this.Size = size;
			}

			// コンフィグ画面で選択されているデバイスモデル、アドレスを呼び出す
			UInt16		usModel;
			string		strAddress;

			// Any exception, for example from a missing or non-numeric model or a null api entry,
			// falls to the catch and returns the error value.
			try			// 2008/08/20
			{
				// [デバイスモデル]
				usModel = Convert.ToUInt16( m_api["dev,model"] );

				if (bSave)							// [EditAddress->COM]
				{
					// コンボボックスが選択された場合のみ適応させる
					if( ComboDeviceType.Text == "COM_I/O_S" || ComboDeviceType.Text == "COM_S" || ComboDeviceType.Text == "SDA" )
					{
						// For example, module "260IF", circuit "1", type "COM_S" and text "100"
						// give "260IF/1/COM_S100".
						strAddress = cbDEVICE.Text + "/" + cbCIR.Text +"/"+ ComboDeviceType.Text + EditAddress.Text;
					}else{
						strAddress = ComboDeviceType.Text + EditAddress.Text;
					}

					bool	bBit = false;			// ビットデバイスフラグ

					// グループ名によるビットデバイスかワードデバイスかの区別
					if(Group == "guibitdevice")
					{
						bBit = true;
					}


					// Accepted only if the text is at most 32 characters, parses to an item, and
					// converts back. In the system group the item must also be a system device.
					// strAddress then holds the api's rewritten form, and that form is what gets
					// stored.
					if ( ((strAddress.Length > 32) ||									// 文字列長チェック
						  (m_api.StringToDeviceItem(usModel,strAddress,ref item,bBit) != 0) ||					// アドレス→アイテムチェック
						  (m_api.DeviceItemToString(usModel,item,ref strAddress,bBit) != 0)) ||				// アイテム→アドレスチェック
						 ((Group == "guidsystemdevice") && (m_api.IsSystemDeviceItem(item) == false)) )	// システムデバイスに指定されたデバイスチェック
					{
						EditAddress.SelectAll();
						EditAddress.Focus();
						return unchecked( (UInt32) (-1) );								// エラーリターン
					}
					m_api["dev,address"] = strAddress;									// 正常時に[COM]にセットする
					return 0;															// 正常リターン
				}
				else									// [COM->EditAddress]
				{
					strAddress = (string)m_api["dev,address"];
					int	index;
					bool	bBit = false;			// ビットデバイスフラグ

					// グループ名によるビットデバイスかワードデバイスかの区別
					if(Group == "guibitdevice")
					{
						bBit = true;
					}

					// 正常アドレスかどうかの判定
					if (strAddress != null)
					{
						if ((m_api.StringToDeviceItem(usModel,strAddress,ref item,bBit) == 0) &&		// アドレス→アイテムチェック
								 ((Group != "guidsystemdevice") || (m_api.IsSystemDeviceItem(item) == true)) )// システムデバイスに指定されたデバイスチェック
						{
							m_api.DeviceItemToString(usModel,item,ref strAddress,bBit);		// デバイスのアイテム３，４バイトを使用してアドレスを設定
							// item[2] selects the prefix from m_Tbl, item[7] is used as a module
							// index and item[6] as a one-based circuit number.
							index = Convert.ToInt32(item[2]);
							string strDevice = (string)m_Tbl[index];
							// ワードデバイスの判別
							UInt16 module = item[7];
							UInt16 circuit = item[6];
							UInt16 prefixLength = 0;

							// 文字列長が0以上であれば表示させる
							if (strDevice != null && strDevice != "")
							{
								// Setting Text selects the matching entry. When the index changes,
								// ComboDeviceType_SelectedIndexChanged fills cbCIR with circuits 1
								// to 16, which the circuit selection below indexes into.
								ComboDeviceType.Text = strDevice;	// デバイスタイプを設定
								switch(strDevice)
								{
									case "COM_I/O_S":
									case "COM_S":

										cbDEVICE.Items.Clear();
										cbDEVICE.Items.Add("260IF");
										cbDEVICE.Items.Add("261IF");
										cbDEVICE.Enabled	= true;
										cbDEVICE.SelectedIndex = module;

										cbCIR.Enabled		= true;
										cbCIR.SelectedIndex = circuit-1;
										// prefixLength is added to the type name's length to give
										// the number of leading characters stripped from
										// strAddress below.
										prefixLength += 9;

										break;

									case "SDA":

										cbDEVICE.Items.Clear();
										cbDEVICE.Items.Add("SVB");
										cbDEVICE.Items.Add("SVA");
										cbDEVICE.Enabled	= true;
										cbDEVICE.SelectedIndex = module;
										cbCIR.Enabled		= true;
										cbCIR.SelectedIndex = circuit-1;
										prefixLength += 7;

										break;

									default:

										break;

								}

								// With "MW" and prefixLength 0, "MW100" shows as "100".
								EditAddress.Text = strAddress.Substring(strDevice.Length + prefixLength);		// 先頭を削ってアドレスを設定
								return 0;					// 正常リターン
							}
						}
					}

					// Reached when no address is stored, it fails to parse or fails the system
					// check, or its data kind has no prefix in m_Tbl; the group picks which class
					// of default address to request.
					byte type;
					if (Group == "guidsystemdevice")
					{
						type = (byte)EditAddressData.eDEVICE_SYSTEM;
					}
					else if (Group == "guibitdevice")
					{
						type = (byte)EditAddressData.eDEVICE_BIT;
					}
					else
					{
						type = (byte)EditAddressData.eDEVICE_WORD;
					}
					if ((m_api.GetDefaultAddress(usModel,type,ref item) == 0) &&	// 指定デバイスクラスの省略時アドレス
						(m_api.DeviceItemToString(usModel,item,ref strAddress,bBit) == 0) &&
						(strAddress != (string)m_api["dev,address"]))
					{
						m_api["dev,address"] = strAddress;								// とりあえずデバイスをセットして，
						// After the default address is stored, the load runs once more so it is
						// shown through the normal path. If the default itself fails to load, the
						// stored address already equals it and the method returns the error.
						return DoDataExchange( bSave );									// 再帰コール
					}
				}
			}catch{
				return unchecked( (UInt32) (-1) );
			}
			// エラーリターン
			return unchecked( (UInt32) (-1) );
		}

		/// <summary>
		/// Each type change empties and disables both extra combos, then fills them only for the
		/// COM and SDA types, selecting the first module and circuit 1.
		/// </summary>
		private void ComboDeviceType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cbDEVICE.Items.Clear();
			cbDEVICE.Enabled	= false;
			cbCIR.Items.Clear();
			cbCIR.Enabled		= false;

			switch(ComboDeviceType.Text)
			{
				case "COM_I/O_S":
				case "COM_S":

					cbDEVICE.Items.Add("260IF");
					cbDEVICE.Items.Add("261IF");
					cbDEVICE.Enabled	= true;
					cbDEVICE.SelectedIndex = 0;

					// Circuits 1 to 16 are offered. Index 0 is circuit 1, matching the "circuit-1"
					// mapping on load.
					for(	long i = 1; i < 17 ; i++)
					{
						cbCIR.Items.Add(Convert.ToString(i, 10));
					}
					cbCIR.Enabled		= true;
					cbCIR.SelectedIndex = 0;

					break;

				case "SDA":

					cbDEVICE.Items.Add("SVB");
					cbDEVICE.Items.Add("SVA");
					cbDEVICE.Enabled	= true;
					cbDEVICE.SelectedIndex = 0;

					for(	long i = 1; i < 17 ; i++)
					{
						cbCIR.Items.Add(Convert.ToString(i, 10));
					}
					cbCIR.Enabled		= true;
					cbCIR.SelectedIndex = 0;

					break;

				default:

					break;

			}
		}
	}

}
