/*
 * Edits a device address as an optional prefix from a drop-down plus typed text, and opens a
 * definition dialog for the selected model. ControlInitialize fills the combo and m_Tbl with the
 * prefixes allowed for the group, so it must run before DoDataExchange, which otherwise fails at
 * once. DoDataExchange moves the address between the two controls and m_api["dev,address"],
 * passing it through StringToDeviceItem and DeviceItemToString to check it and put it in standard
 * form. bnDetails_Click does the same round trip, then locates a per-model definition file before
 * showing SignalName.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;
using System.Reflection;
using System.IO;
using BradeVel.BaseClasses.EditDriver.Interface;

namespace BradeVel.Drivers.GARNEREX_INVS {
	/// <summary>
	/// GARNEREX_INVS 用の DeviceControl の概要の説明です。
	/// </summary>
	public class DeviceControl : BradeVel.Drivers.GARNEREX_MPES.DeviceControl {
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.TextBox EditAddress;
		private System.Windows.Forms.Button bnDetails;
		private System.Windows.Forms.ComboBox ComboDeviceType;
		public string path;
		public bool BitFlag;
		public String strDeviceType;
		private ResourceManager m_resxString;
		public DeviceControl() {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Maps the type code that DoDataExchange reads from bytes 2 and 3 of a device item to
			// the prefix shown in the combo.
			m_Tbl = new Hashtable();
			EditAddress = (TextBox)ControlGet( "EditAddress" );
			ComboDeviceType = (ComboBox)ControlGet( "ComboDeviceType" );
			m_resxString = new ResourceManager("BradeVel.Drivers.GARNEREX_INVS.String",Assembly.GetExecutingAssembly());
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.bnDetails = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// bnDetails
			// 
			this.bnDetails.AccessibleDescription = resources.GetString("bnDetails.AccessibleDescription");
			this.bnDetails.AccessibleName = resources.GetString("bnDetails.AccessibleName");
			this.bnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDetails.Anchor")));
			this.bnDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDetails.BackgroundImage")));
			this.bnDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDetails.Dock")));
			this.bnDetails.Enabled = ((bool)(resources.GetObject("bnDetails.Enabled")));
			this.bnDetails.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDetails.FlatStyle")));
			this.bnDetails.Font = ((System.Drawing.Font)(resources.GetObject("bnDetails.Font")));
			this.bnDetails.Image = ((System.Drawing.Image)(resources.GetObject("bnDetails.Image")));
			this.bnDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDetails.ImageAlign")));
			this.bnDetails.ImageIndex = ((int)(resources.GetObject("bnDetails.ImageIndex")));
			this.bnDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDetails.ImeMode")));
			this.bnDetails.Location = ((System.Drawing.Point)(resources.GetObject("bnDetails.Location")));
			this.bnDetails.Name = "bnDetails";
			this.bnDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDetails.RightToLeft")));
			this.bnDetails.Size = ((System.Drawing.Size)(resources.GetObject("bnDetails.Size")));
			this.bnDetails.TabIndex = ((int)(resources.GetObject("bnDetails.TabIndex")));
			this.bnDetails.Text = resources.GetString("bnDetails.Text");
			this.bnDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDetails.TextAlign")));
			this.bnDetails.Visible = ((bool)(resources.GetObject("bnDetails.Visible")));
			this.bnDetails.Click += new System.EventHandler(this.bnDetails_Click);
			// 
			// DeviceControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.bnDetails);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Controls.SetChildIndex(this.bnDetails, 0);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The key "..." stands for no prefix, so the whole address is typed in the text box. An
		/// unrecognised group adds nothing, leaving m_Tbl empty.
		/// </summary>
		public override void ControlInitialize(String strGroup, UInt16 usModel, String strAddress) {
			ComboBox cb = (ComboBox) ControlGet("ComboDeviceType");
			switch(strGroup) {
				case "guidsystemdevice":
					BitFlag = false;
					cb.Items.Add( "..." );
					m_Tbl[0] = "...";
					break;
				case "guibitdevice":
					BitFlag = true;
					SetSeparator(".");
					cb.Items.Add( "..." );
					m_Tbl[ 0 ] = "...";
					cb.Items.Add( "BR" );
					// 32 * 4 = 128 must equal the type code that parsing yields for BR addresses,
					// or loading cannot find the prefix.
					m_Tbl[ 32 * 4 ] = "BR";
					break;
				case "guiworddevice":
					BitFlag = false;
					cb.Items.Add( "..." );
					m_Tbl[ 0 ] = "...";
					break;
			}
		}

		/// <summary>
		/// Returns 0 on success and 0xffffffff on any failure, including exceptions.
		/// </summary>
		public override UInt32 DoDataExchange(bool bSave) {
			if(m_Tbl.Count == 0)
				return 0xffffffff;

			try {
				UInt16 Model = Convert.ToUInt16(m_api["dev,model"]);
				String DevAdr;
				UInt16 Code;
				String TypeString;
				Byte[] StrArray = null;

				if(bSave) {
					if( ComboDeviceType.SelectedIndex == -1 || EditAddress.Text.Length <= 0 )
						return 0xffffffff;

					if( ComboDeviceType.Text == "..." )
						DevAdr = EditAddress.Text;
					else
						DevAdr = ComboDeviceType.Text + EditAddress.Text;

					//特殊ヒューズの場合"FT"の直後"."
					bool fusecheck=false;
					if(Group == "guibitdevice") fusecheck=true;

					// Storing the text after the round trip saves the standard form, not the raw
					// input; input over 32 characters is rejected before parsing.
					if( DevAdr.Length <= 32
					 && m_api.StringToDeviceItem( Model, DevAdr, ref StrArray,fusecheck) == 0
					 && m_api.DeviceItemToString( Model, StrArray, ref DevAdr,fusecheck) == 0) {
						// In the system group, only an address that IsSystemDeviceItem accepts is
						// stored.
						if(Group != "guidsystemdevice" || m_api.IsSystemDeviceItem(StrArray)) {
							m_api["dev,address"] = DevAdr;
							return 0;
						}
					}
					// On failure the text is selected for correction, and the method falls through
					// to return the error.
					EditAddress.SelectAll();
					EditAddress.Focus();
				} else {
					DevAdr = (string)m_api["dev,address"];

					//特殊ヒューズの場合"FT"の直後"."
					bool fusecheck=false;
					if(Group == "guibitdevice") fusecheck=true;

					if(DevAdr != null
					&& m_api.StringToDeviceItem(Model,DevAdr,ref StrArray,fusecheck) == 0) {
						if(Group != "guidsystemdevice" || m_api.IsSystemDeviceItem(StrArray)) {
							m_api.DeviceItemToString(Model,StrArray,ref DevAdr,fusecheck);
							// The code is little-endian, so byte 2 = 0x80 and byte 3 = 0x00 gives
							// 128, which looks up "BR", and the text box then gets the address
							// minus those two characters.
							Code = (UInt16)(StrArray[2] + (StrArray[3] << 8));
							TypeString = (String)m_Tbl[(int)Code];
							if(TypeString != null && TypeString != "") {
								ComboDeviceType.Text = TypeString;
								if(TypeString == "...")
									EditAddress.Text = DevAdr;
								else
									EditAddress.Text = DevAdr.Substring(TypeString.Length);
								return 0;
							}
						}
					}
					// Reached when no address is stored or it cannot be mapped to a listed prefix;
					// the group's default address replaces it.
					Byte DefCode;
					if(Group == "guidsystemdevice")
						DefCode = (Byte)EditAddressData.eDEVICE_SYSTEM;
					else if(Group == "guibitdevice")
						DefCode = (Byte)EditAddressData.eDEVICE_BIT;
					else
						DefCode = (Byte)EditAddressData.eDEVICE_WORD;

					if(m_api.GetDefaultAddress(Model,DefCode,ref StrArray) == 0
					&& m_api.DeviceItemToString(Model,StrArray,ref DevAdr,fusecheck) == 0
					&& DevAdr != (string)m_api["dev,address"]) {
						m_api["dev,address"] = DevAdr;
						// The recursion runs only while the stored address is not yet the
						// default, so a default that fails to load ends it with an error.
						return DoDataExchange(bSave);
					}
				}
			} catch {
				return 0xffffffff;
			}
			return 0xffffffff;
		}

		private void bnDetails_Click(object sender, System.EventArgs e) {
			UInt16 Model = Convert.ToUInt16(m_api["dev,model"]);
			Byte[] StrArray = null;
			String DevAdr = null;

			// If the current input cannot be saved, the text box is reset to a starting address
			// whose form depends on BitFlag.
			if (this.UpdateData(true) != 0) {
				if( BitFlag)
					EditAddress.Text = "0001.0";
				else
					EditAddress.Text = "0001";
			} else {
				if (ComboDeviceType.Text == "...") {
					if (m_api.StringToDeviceItem(Model,EditAddress.Text,ref StrArray,BitFlag) == 0
					 && m_api.DeviceItemToString(Model,StrArray,ref DevAdr,BitFlag) == 0 ) {
							EditAddress.Text = DevAdr;
					}
				} else {
					if (m_api.StringToDeviceItem(Model,(ComboDeviceType.Text + EditAddress.Text) ,ref StrArray,BitFlag ) == 0
					 && m_api.DeviceItemToString(Model,StrArray,ref DevAdr,BitFlag ) == 0) {
						// Strips two characters, the length of "BR", the only prefix besides "..."
						// that ControlInitialize adds.
						EditAddress.Text = DevAdr.Substring(2);
					}
				}
			}
			// path and strDeviceType are public and are filled in before the dialog is built with
			// this control.
			strDeviceType = ComboDeviceType.Text;

			//------------------------------
			//      SDFファイルの取得
			//------------------------------
			string file= String.Empty;
			String[] sdfFiles = {
								  "Varispeed F7.sdf",				//forF7
								  "Varispeed G7.sdf",				//forG7
								  "VS mini J7.sdf",					//forJ7
								  "VS mini V7.sdf",					//forV7
								  "Varispeed F7S.sdf",				//forF7S
								  "Varispeed L7.sdf",				//forL7
								  "Varispeed AC.sdf",				//forAC
								  "V1000.sdf",						//forV1000
								  "J1000.sdf",						//forJ1000
							  };

			// The model number indexes sdfFiles, so entries must stay in model order. A model
			// outside the table leaves the name empty, and the path then points at the directory.
			if(Model < sdfFiles.Length)
				file = sdfFiles[Model];

			Assembly asm = Assembly.GetAssembly(this.GetType());
			// The file is looked up in the folder named by the SDFDir resource, under the
			// directory of this assembly.
			path = String.Format("{0}{1}",Path.GetDirectoryName(asm.Location),Path.DirectorySeparatorChar);
			path += m_resxString.GetString("SDFDir")+file;

			// A missing file shows a warning and stops without opening the dialog.
			if(!File.Exists(path)) {
				MessageBox.Show(this,m_resxString.GetString("NotExists"),
					m_resxString.GetString("TitleWarn"),
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			SignalName instance = new SignalName(this);
			instance.ShowDialog();
		}
	}
}
