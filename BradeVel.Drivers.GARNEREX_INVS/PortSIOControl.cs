/*
 * Page for serial port settings. The constructor narrows the inherited controls: it limits the
 * speed list, disables 7-bit length and XON/XOFF flow, hides the station fields and moves the
 * default button to the bottom-right corner. DoDataExchange binds each choice to a "[sio]" key. It
 * checks the three numeric boxes before binding them, and keeps each box's last accepted value in
 * a field so bad input can be put back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace BradeVel.Drivers.GARNEREX_INVS {
	/// <summary>
	/// GARNEREX_INVS 用の PortSIOControl の概要の説明です。
	/// </summary>
	public class PortSIOControl : BradeVel.BaseClasses.EditDriver.PortSIOControl {
		/// <summary>
		/// Last accepted timeout, retry and transmit-wait values, used to revert invalid input;
		/// they start at 3, 2 and 0.
		/// </summary>
		private decimal decTimeoutOldVal = 3;
		private decimal decRetryOldVal = 2;
		private decimal decTxWaitOldVal;
		private System.ComponentModel.IContainer components;

		public PortSIOControl() {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			ComboBox edspeed = (ComboBox)ControlGet( "cbSpeed" );
			edspeed.Items.Clear();

			// Listed in the same order as the codes given to DDX_Combo, where each code is the
			// speed divided by 100 in four digits: 9600 pairs with "0096" and 115200 with "1152".
			edspeed.Items.AddRange( new object[] {
													 "2400",
													 "4800",
													 "9600",
													 "19200",
													 "38400",
													 "57600",
													 "115200"
												 });
			this.ControlEnable("rdLength7", false);
			this.ControlEnable("rdFlowXONXOFF", false);
			this.ControlShow("lbStation", false);
			this.ControlShow("udStation", false);

			Button bnDefault = (Button)ControlGet("bnDefault");
			Size size = this.Size;
			// Subtracting the button's size from the control's size puts its top-left corner where
			// the button ends flush with the bottom-right edge.
			Point point = new Point(size.Width - bnDefault.Size.Width,this.Size.Height - bnDefault.Size.Height);
			bnDefault.Location = point;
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortSIOControl));
			// 
			// PortSIOControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "PortSIOControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));

		}

		public override uint DoDataExchange(bool bSave) {
			// Radio buttons that share a key carry distinct values, for example siotype 1, 2 or 4.
			DDX_Radio(bSave,"rdRS232c","[sio],siotype","1");
			DDX_Radio(bSave,"rdRS422_2","[sio],siotype","2");
			DDX_Radio(bSave,"rdRS422_4","[sio],siotype","4");

			DDX_Combo(bSave,"cbSpeed","[sio],speed",new String[]{
																	"0024","0048","0096","0192","0384","0576","1152"});
			// Only the 8-bit button is bound, since the constructor disables the 7-bit one.
			DDX_Radio(bSave,"rdLength8","[sio],length","2");
			DDX_Radio(bSave,"rdParityNone","[sio],parity","1");
			DDX_Radio(bSave,"rdParityEven","[sio],parity","2");
			DDX_Radio(bSave,"rdParityOdd","[sio],parity","4");
			DDX_Radio(bSave,"rdStop1","[sio],stop","1");
			DDX_Radio(bSave,"rdStop2","[sio],stop","2");
			DDX_Radio(bSave,"rdFlowNone","[sio],flow","1");
			DDX_Radio(bSave,"rdFlowEr","[sio],flow","4");

			NumericUpDown numTimeout = (NumericUpDown)ControlGet("udTimeout");
			// Only three digits are accepted, so text of four or more characters, or text that is
			// not a number such as an empty box, reverts to the last accepted value.
			UInt32 icheck;
			if (numTimeout.Text.Length < 4 && UInt32.TryParse(numTimeout.Text, out icheck)) { //３桁まで入力可能
				// Range is checked only when saving: a timeout of 0 or 200 reverts to the previous
				// value, while 50 is kept.
				if((bSave) && ((icheck > 127)||(icheck <1 ))){
					numTimeout.Text = this.decTimeoutOldVal.ToString();
					numTimeout.Value = this.decTimeoutOldVal;
				}
			} else {
				numTimeout.Text = this.decTimeoutOldVal.ToString();
				numTimeout.Value = this.decTimeoutOldVal;
			}

			DDX_Text(bSave, numTimeout, "[sio],timeout");

			// Recording the value after the exchange makes it the fallback for the next invalid
			// entry.
			this.decTimeoutOldVal = numTimeout.Value;

			NumericUpDown numRetry = (NumericUpDown)ControlGet("udRetry");
			if (numRetry.Text.Length < 4 && UInt32.TryParse(numRetry.Text, out icheck)) { //３桁まで入力可能
				// When saving, a retry count above 255 reverts to the previous value.
				if((bSave) && ((icheck>255)||(icheck<0))){
					numRetry.Text = this.decRetryOldVal.ToString();
					numRetry.Value = this.decRetryOldVal;
				}
			} else {
				numRetry.Text = this.decRetryOldVal.ToString();
				numRetry.Value = this.decRetryOldVal;
			}

			DDX_Text(bSave, numRetry, "[sio],retry");

			this.decRetryOldVal = numRetry.Value;


			NumericUpDown numTxWait = (NumericUpDown)ControlGet("udTxWait");
			if (numTxWait.Text.Length < 4 && UInt32.TryParse(numTxWait.Text, out icheck)) { //３桁まで入力可能
				// Transmit wait follows the same rule as retry; before any value has been accepted
				// it falls back to 0.
				if((bSave) && ((icheck>255)||(icheck<0))){
					numTxWait.Text = this.decTxWaitOldVal.ToString();
					numTxWait.Value = this.decTxWaitOldVal;
				}
			} else {
				numTxWait.Text = this.decTxWaitOldVal.ToString();
				numTxWait.Value = this.decTxWaitOldVal;
			}

			DDX_Text(bSave, numTxWait, "[sio],txwait");

			this.decTxWaitOldVal = numTxWait.Value;

			return 0;
		}
	}
}
